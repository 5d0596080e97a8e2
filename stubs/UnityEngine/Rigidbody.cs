// Stand-in for Unity's Rigidbody: velocity, and gravity when useGravity is on.
namespace UnityEngine
{
	public class Rigidbody : Component
	{
		public Vector3 velocity;
		public bool useGravity = true;
	}
}
