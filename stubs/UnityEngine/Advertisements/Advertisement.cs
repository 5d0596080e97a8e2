// Stand-in for the Unity Ads service: no ad is shown; once initialized an ad is ready, and showing one reports it finished (or what a test set).
namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		static bool initialized;

		// Whether this device takes ads; a test may turn it off.
		public static bool isSupported = true;

		// How a shown ad ends; a test may make it skipped or failed.
		public static ShowResult Result = ShowResult.Finished;

		public static void Initialize(string gameId, bool testMode)
		{
			initialized = true;
		}

		public static bool IsReady(string placementId)
		{
			return isSupported && initialized;
		}

		/// <summary>
		/// Calls back at once; Unity Ads waits for playback to end.
		/// </summary>
		public static void Show(string placementId, ShowOptions options)
		{
			options.resultCallback(Result);
		}
	}
}
