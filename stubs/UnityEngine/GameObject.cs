// Stand-in for Unity's GameObject: a named, tagged object with a transform and components.
using System.Collections.Generic;

namespace UnityEngine
{
	public class GameObject : Object
	{
		public string tag = "Untagged";
		public Transform transform;
		internal List<Component> components = new List<Component>();
		internal bool destroyed;
		internal bool removed;

		// A scene object: live from its scene's start, or at once when made during a frame.
		public GameObject(string name) : this(name, false)
		{
		}

		GameObject(string name, bool prefab) : base(name)
		{
			transform = new Transform();
			transform.gameObject = this;
			components.Add(transform);
			if (!prefab)
			{
				Engine.Add(this);
			}
		}

		// A template for Instantiate (for the host's scenes): it never receives calls.
		public static GameObject Prefab(string name)
		{
			return new GameObject(name, true);
		}

		public T GetComponent<T>() where T : class
		{
			foreach (Component component in components)
			{
				if (component is T found)
				{
					return found;
				}
			}
			return null;
		}

		public T[] GetComponents<T>() where T : class
		{
			return components.FindAll(c => c is T).ConvertAll(c => c as T).ToArray();
		}

		public T AddComponent<T>() where T : Component, new()
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(System.Type componentType)
		{
			Component component = (Component)System.Activator.CreateInstance(componentType);
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			return Engine.Objects.FindAll(o => o.tag == tag).ToArray();
		}

		// A live copy of this object, its components and its children.
		internal GameObject Copy()
		{
			GameObject copy = new GameObject(name);
			copy.tag = tag;
			copy.transform.localPosition = transform.localPosition;
			copy.transform.localRotation = transform.localRotation;
			copy.transform.localScale = transform.localScale;
			foreach (Component component in components)
			{
				if (component != transform)
				{
					copy.components.Add(component.CopyTo(copy));
				}
			}
			foreach (Transform child in transform.children.ToArray())
			{
				child.gameObject.Copy().transform.SetParent(copy.transform, false);
			}
			return copy;
		}
	}
}
