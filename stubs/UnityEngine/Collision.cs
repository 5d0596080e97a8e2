// Stand-in for Unity's Collision: what OnCollisionEnter is told about the other object.
namespace UnityEngine
{
	public class Collision
	{
		public Collider collider;
		public GameObject gameObject;

		public Collision(Collider other)
		{
			collider = other;
			gameObject = other.gameObject;
		}
	}
}
