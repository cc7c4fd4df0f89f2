// Stand-in for Unity, which is not here: only the members the hitch and its start use.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class GameObject
	{
		public List<Component> components = new();

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}
	}

	public class Component
	{
		public GameObject gameObject;

		/// <summary>
		/// Per-component tag here, unlike Unity, where all components share their GameObject's tag.
		/// </summary>
		public string tag;

		public T GetComponent<T>()
		{
			return gameObject.components.OfType<T>().FirstOrDefault();
		}
	}

	public class MonoBehaviour : Component
	{
	}

	public class Collider : Component
	{
	}

	public class Rigidbody : Component
	{
	}

	public class ConfigurableJoint : Component
	{
		public Rigidbody connectedBody;
	}

	public class GUITexture : Component
	{
		public bool enabled = true;

		public Texture2D texture;
	}

	public class Texture2D
	{
		public string name;
	}
}
