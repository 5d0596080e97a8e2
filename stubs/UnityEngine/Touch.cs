// Stand-in for Unity's Touch: one finger on the screen, origin bottom-left.
namespace UnityEngine
{
	public struct Touch
	{
		public Vector2 position;
	}
}
