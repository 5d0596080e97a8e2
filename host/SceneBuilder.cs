// Builds a scene's objects as the Unity editor saved them: prefabs are blank placeholders named as the
// fields that hold them, and every script's public fields are wired by name.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public class SceneBuilder
{
	readonly Dictionary<string, GameObject> prefabs = new Dictionary<string, GameObject>();
	readonly HashSet<GameObject> templates = new HashSet<GameObject>();
	readonly List<GameObject> made = new List<GameObject>();

	// A template for Instantiate; Unity's scripts are named by type name.
	public GameObject Prefab(string name, string tag, params Type[] components)
	{
		GameObject prefab = GameObject.Prefab(name);
		prefab.tag = tag;
		prefabs[name] = prefab;
		templates.Add(prefab);
		return With(prefab, components);
	}

	// A scene object, live when the scene starts.
	public GameObject Object(string name, params Type[] components)
	{
		return With(new GameObject(name), components);
	}

	// A child of a prefab or of a scene object, at its parent's place.
	public GameObject Child(GameObject parent, string name, params Type[] components)
	{
		bool template = templates.Contains(parent);
		GameObject child = template ? GameObject.Prefab(name) : new GameObject(name);
		if (template)
		{
			templates.Add(child);
		}
		child.transform.parent = parent.transform;
		return With(child, components);
	}

	GameObject With(GameObject obj, Type[] components)
	{
		foreach (Type type in components)
		{
			obj.AddComponent(type);
		}
		made.Add(obj);
		return obj;
	}

	// A UI button: RectTransform, Image and Button, with its script.
	public Button Button(string name, Type script)
	{
		GameObject obj = Object(name, typeof(RectTransform), typeof(Image), typeof(Button), script);
		Button button = obj.GetComponent<Button>();
		button.image = obj.GetComponent<Image>();
		return button;
	}

	// A box collider: a car in the player's lane hits it, one in the next lane does not.
	public static GameObject Collide(GameObject obj, float length = 2, float ahead = 0)
	{
		Collider collider = obj.AddComponent<Collider>();
		collider.size = new Vector3(1, 10, length);
		collider.center = new Vector3(0, 0, ahead);
		return obj;
	}

	public static Type Script(string name)
	{
		return typeof(PlayerNode).Assembly.GetType(name, true);
	}

	// Sets every unset public field of the scripts: prefabs and placeholder assets by the field's name,
	// arrays by NAME[i], and a Button field to the object's own button.
	public void Wire()
	{
		foreach (GameObject obj in made)
		{
			foreach (Component component in obj.GetComponents<Component>())
			{
				if (component.GetType().Assembly != typeof(PlayerNode).Assembly)
				{
					continue;
				}
				foreach (FieldInfo field in component.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
				{
					if (field.GetValue(component) == null)
					{
						field.SetValue(component, Asset(field.FieldType, field.Name, obj));
					}
				}
			}
		}
	}

	object Asset(Type type, string name, GameObject owner)
	{
		if (type == typeof(GameObject))
		{
			return prefabs.TryGetValue(name, out GameObject prefab) ? prefab : throw new KeyNotFoundException("no prefab " + name);
		}
		if (type == typeof(GameObject[]))
		{
			GameObject[] array = new GameObject[14];
			for (int i = 1; i < array.Length; i++)
			{
				array[i] = (GameObject)Asset(typeof(GameObject), name + "[" + i + "]", owner);
			}
			return array;
		}
		if (type == typeof(Mesh[]))
		{
			Mesh[] meshes = new Mesh[6];
			for (int i = 0; i < meshes.Length; i++)
			{
				meshes[i] = new Mesh(name + "[" + i + "]");
			}
			return meshes;
		}
		if (type == typeof(Button))
		{
			return owner.GetComponent<Button>();
		}
		return Activator.CreateInstance(type, name);
	}
}
