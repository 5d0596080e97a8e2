// Stand-in for Unity's Collider: an axis-aligned box around the object's world position (plus center), sized by the scene.
namespace UnityEngine
{
	public class Collider : Component
	{
		public Vector3 size = Vector3.one;
		public Vector3 center;

		internal bool Overlaps(Collider other)
		{
			Vector3 a = transform.position + center;
			Vector3 b = other.transform.position + other.center;
			return System.Math.Abs(a.x - b.x) * 2 < size.x + other.size.x
				&& System.Math.Abs(a.y - b.y) * 2 < size.y + other.size.y
				&& System.Math.Abs(a.z - b.z) * 2 < size.z + other.size.z;
		}
	}
}
