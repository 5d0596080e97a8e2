// Stand-in for Unity's UnityEngine.Object: the base of objects and assets, with Instantiate and Destroy.
namespace UnityEngine
{
	public class Object
	{
		public string name;

		public Object()
		{
		}

		public Object(string name)
		{
			this.name = name;
		}

		// A live deep copy of original (a prefab or a scene object), awake at once as in Unity.
		public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
		{
			if (original == null)
			{
				throw new System.ArgumentException("The Object you want to instantiate is null.");
			}
			GameObject copy = original.Copy();
			copy.name = original.name + "(Clone)";
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			Engine.Wake(copy);
			return copy;
		}

		// Marks the object and its children; the engine removes them at the end of the frame.
		public static void Destroy(GameObject obj)
		{
			obj.destroyed = true;
			foreach (Transform child in obj.transform.children)
			{
				Destroy(child.gameObject);
			}
		}
	}
}
