// Stand-in for the Unity player loop (not a Unity API): scenes registered by name, and one frame a call:
// Starts, physics, Updates, OnGUI, removal of destroyed objects, then a pending scene load.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
		static List<MonoBehaviour> unstarted = new List<MonoBehaviour>();
		static string pendingScene;

		internal static List<GameObject> Objects = new List<GameObject>();

		// The scene loaded last.
		public static string Scene { get; private set; }

		// The live objects, in the order they were made.
		public static List<GameObject> LiveObjects { get { return new List<GameObject>(Objects); } }

		public static void AddScene(string name, Action build)
		{
			scenes[name] = build;
		}

		// Destroys every object (calling OnDestroy), builds the named scene, then wakes all its objects.
		public static void LoadScene(string name)
		{
			foreach (GameObject obj in Objects)
			{
				foreach (MonoBehaviour script in obj.GetComponents<MonoBehaviour>())
				{
					Call(script, "OnDestroy");
				}
				obj.removed = true;
			}
			Objects = new List<GameObject>();
			unstarted = new List<MonoBehaviour>();
			Physics.Reset();
			pendingScene = null;
			Scene = name;
			scenes[name]();
			foreach (GameObject obj in Objects.ToArray())
			{
				WakeOne(obj);
			}
		}

		internal static void RequestLoad(string name)
		{
			pendingScene = name;
		}

		internal static void Add(GameObject obj)
		{
			Objects.Add(obj);
		}

		// Awake for an object made during a frame, and its children.
		internal static void Wake(GameObject obj)
		{
			WakeOne(obj);
			foreach (Transform child in obj.transform.children)
			{
				Wake(child.gameObject);
			}
		}

		static void WakeOne(GameObject obj)
		{
			foreach (MonoBehaviour script in obj.GetComponents<MonoBehaviour>())
			{
				Call(script, "Awake");
				unstarted.Add(script);
			}
		}

		public static void Frame(float deltaTime)
		{
			Time.deltaTime = deltaTime;
			while (unstarted.Count > 0)
			{
				List<MonoBehaviour> starting = unstarted;
				unstarted = new List<MonoBehaviour>();
				foreach (MonoBehaviour script in starting)
				{
					if (!script.gameObject.removed)
					{
						script.started = true;
						Call(script, "Start");
					}
				}
			}
			Physics.Step(deltaTime);
			List<MonoBehaviour> running = new List<MonoBehaviour>();
			foreach (GameObject obj in Objects.ToArray())
			{
				running.AddRange(Array.FindAll(obj.GetComponents<MonoBehaviour>(), s => s.started));
			}
			foreach (MonoBehaviour script in running)
			{
				Call(script, "Update");
			}
			GUI.Drawn.Clear();
			// OnGUI runs once a frame here; Unity calls it once per GUI event.
			foreach (MonoBehaviour script in running)
			{
				Call(script, "OnGUI");
			}
			foreach (GameObject obj in Objects.FindAll(o => o.destroyed))
			{
				obj.removed = true;
				obj.transform.parent?.children.Remove(obj.transform);
			}
			Objects.RemoveAll(o => o.removed);
			if (pendingScene != null)
			{
				LoadScene(pendingScene);
			}
		}

		// Calls a script's message by name; an exception is logged and the frame goes on, as in Unity.
		internal static void Call(MonoBehaviour script, string message, params object[] args)
		{
			if (script.gameObject.removed)
			{
				return;
			}
			(Type, string) key = (script.GetType(), message);
			if (!methods.TryGetValue(key, out MethodInfo method))
			{
				method = script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				methods[key] = method;
			}
			if (method == null)
			{
				return;
			}
			try
			{
				method.Invoke(script, args);
			}
			catch (TargetInvocationException e)
			{
				Exception error = e.InnerException;
				Console.Error.WriteLine(script.GetType().Name + "." + message + ": " + error.GetType().Name + ": " + error.Message);
			}
		}
	}
}
