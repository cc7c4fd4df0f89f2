/*
 * Shows a coupling prompt while a collider tagged "EngancheAcoplado" stays in this truck's trigger
 * and nothing is attached, and sets permitirEnganchar. Enganchar and Desenganchar attach or
 * release engancheCamion through the configurable joint.
 */
using System;
using UnityEngine;

[Serializable]
public class EngancheCamion : MonoBehaviour
{
	public bool permitirEnganchar;

	public bool enganchado;

	public GUITexture guiEnganche;

	public Texture2D texturaEnganchar;

	public Texture2D texturatDesenganchar;

	public ConfigurableJoint cfgJoint;

	public Rigidbody engancheCamion;

	public EngancheCamion()
	{
	}

	public virtual void Start()
	{
		guiEnganche.enabled = false;
	}

	public virtual void OnTriggerStay(Collider other)
	{
		// The collider's own tag is checked too, so the prompt appears only when this component
		// sits on a collider tagged "EngancheCamion".
		if (GetComponent<Collider>().tag == "EngancheCamion" && other.tag == "EngancheAcoplado" && !enganchado)
		{
			guiEnganche.enabled = true;
			guiEnganche.texture = texturaEnganchar;
			permitirEnganchar = true;
		}
	}

	public virtual void OnTriggerExit(Collider other)
	{
		if (GetComponent<Collider>().tag == "EngancheCamion" && other.tag == "EngancheAcoplado" && !enganchado)
		{
			guiEnganche.enabled = false;
		}

		// This runs for any collider that leaves, whatever its tag and even while attached.
		permitirEnganchar = false;
	}

	public virtual void Enganchar()
	{
		enganchado = true;
		cfgJoint.connectedBody = engancheCamion;
		guiEnganche.texture = texturatDesenganchar;
	}

	public virtual void Desenganchar()
	{
		enganchado = false;
		cfgJoint.connectedBody = null;
	}

	public virtual void Main()
	{
	}
}
