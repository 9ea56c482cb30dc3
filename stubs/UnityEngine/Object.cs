// Stand-in for the Unity engine's object model (not Unity): objects, components and the scene they live in.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		public static Object Instantiate (Object original)
		{
			GameObject source = (GameObject)original;
			GameObject copy = new GameObject (source.name + "(Clone)");
			copy.tag = source.tag;
			copy.transform.position = source.transform.position;
			copy.transform.localScale = source.transform.localScale;
			foreach (Component component in source.components)
				if (!(component is Transform))
					copy.Add ((Component)component.MemberwiseClone ());
			return copy;
		}

		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation)
		{
			GameObject copy = (GameObject)Instantiate (original);
			copy.transform.position = position;
			return copy;
		}
	}

	public class GameObject : Object
	{
		internal List<Component> components = new List<Component> ();
		public string tag = "Untagged";
		public Transform transform;

		public GameObject (string name)
		{
			this.name = name;
			Engine.scene.Add (this);
			transform = AddComponent<Transform> ();
		}

		public static GameObject Find (string name)
		{
			return Engine.scene.Find (o => o.name == name);
		}

		public T AddComponent<T> () where T : Component, new()
		{
			return (T)Add (new T ());
		}

		internal Component Add (Component component)
		{
			component.gameObject = this;
			components.Add (component);
			Engine.Call (component, "Awake");
			return component;
		}

		public T GetComponent<T> () where T : class
		{
			return components.Find (c => c is T) as T;
		}

		public Rigidbody2D rigidbody2D { get { return GetComponent<Rigidbody2D> (); } }

		// Calls the method on every script of the object, as Unity's physics and mouse events do.
		public void SendMessage (string methodName, object value = null)
		{
			foreach (Component component in components.ToArray ())
				Engine.Call (component, methodName, value == null ? new object[0] : new[] { value });
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public T GetComponent<T> () where T : class { return gameObject.GetComponent<T> (); }
		public Rigidbody2D rigidbody2D { get { return gameObject.rigidbody2D; } }
		public Collider2D collider2D { get { return GetComponent<Collider2D> (); } }
		public Renderer renderer { get { return GetComponent<Renderer> (); } }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		public void Invoke (string methodName, float time)
		{
			Engine.invokes.Add ((Time.time + time, this, methodName));
		}
	}

	public class Transform : Component
	{
		public Vector3 position, localScale = new Vector3 (1, 1, 1), eulerAngles;
		Transform _parent;
		List<Transform> children = new List<Transform> ();

		public Transform parent {
			get { return _parent; }
			set {
				if (_parent != null) _parent.children.Remove (this);
				_parent = value;
				if (value != null) value.children.Add (this);
			}
		}
		public int childCount { get { return children.Count; } }
		public Transform GetChild (int index) { return children[index]; }
	}
}
