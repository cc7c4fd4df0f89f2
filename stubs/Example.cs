// The start: plays Unity and the driver. After each step it prints whether the icon
// shows, its texture, permitirEnganchar and whether the joint is connected.
using System;
using UnityEngine;

public class Example
{
	public static void Main()
	{
		GameObject camion = new GameObject();
		camion.AddComponent<Collider>().tag = "EngancheCamion";
		EngancheCamion enganche = camion.AddComponent<EngancheCamion>();
		enganche.guiEnganche = new GUITexture();
		enganche.texturaEnganchar = new Texture2D { name = "enganchar" };
		enganche.texturatDesenganchar = new Texture2D { name = "desenganchar" };
		enganche.cfgJoint = new ConfigurableJoint();
		enganche.engancheCamion = camion.AddComponent<Rigidbody>();
		Collider acoplado = new Collider { tag = "EngancheAcoplado" };
		Action entra = () => enganche.OnTriggerStay(acoplado);
		Action sale = () => enganche.OnTriggerExit(acoplado);
		Action[] pasos = { enganche.Start, () => enganche.OnTriggerStay(new Collider { tag = "Poste" }), entra, enganche.Enganchar, entra, sale, enganche.Desenganchar, entra, sale };
		foreach (Action paso in pasos)
		{
			paso();
			Console.WriteLine($"{enganche.guiEnganche.enabled} {enganche.guiEnganche.texture?.name} {enganche.permitirEnganchar} {enganche.cfgJoint.connectedBody != null}");
		}
	}
}
