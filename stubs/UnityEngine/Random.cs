// Stand-in for Unity's Random: int ranges exclude max, float ranges include it.
namespace UnityEngine
{
	public static class Random
	{
		static System.Random generator = new System.Random();

		/// <summary>
		/// A seed replays System.Random's sequence, not the numbers Unity gives for that seed.
		/// </summary>
		public static void InitState(int seed)
		{
			generator = new System.Random(seed);
		}

		public static int Range(int min, int max)
		{
			return min < max ? generator.Next(min, max) : min;
		}

		public static float Range(float min, float max)
		{
			return min + (float)(generator.Next() / (double)(int.MaxValue - 1) * (max - min));
		}

		public static Vector3 insideUnitSphere
		{
			get
			{
				while (true)
				{
					Vector3 point = new Vector3(Range(-1f, 1f), Range(-1f, 1f), Range(-1f, 1f));
					if (point.magnitude <= 1)
					{
						return point;
					}
				}
			}
		}
	}
}
