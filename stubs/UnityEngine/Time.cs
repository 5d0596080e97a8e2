// Stand-in for Unity's Time: the length of the frame, set by the frame loop.
namespace UnityEngine
{
	public static class Time
	{
		public static float deltaTime;
	}
}
