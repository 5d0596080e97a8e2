// Stand-in for Unity's Input: the touches of this frame, set by the host or a test.
namespace UnityEngine
{
	public static class Input
	{
		static Touch[] touches = new Touch[0];

		// True when this frame's touch was not there the frame before.
		internal static bool Began;

		public static int touchCount { get { return touches.Length; } }

		public static Touch GetTouch(int index)
		{
			return touches[index];
		}

		// Sets the touches for the frames to come; no argument lifts every finger.
		public static void SetTouches(params Vector2[] positions)
		{
			Began = touches.Length == 0 && positions.Length > 0;
			touches = System.Array.ConvertAll(positions, p => new Touch { position = p });
		}
	}
}
