// Stand-in for the ad network (UnityEngine.Advertisements) that AdsManager shows its ads
// through. No ad is fetched: showing one prints it, and a video always plays to its end.
using System;

namespace UnityEngine.Advertisements
{
	public enum ShowResult
	{
		Failed,
		Skipped,
		Finished
	}

	public static class Advertisement
	{
		public static void Show(string placementId, Action<ShowResult> resultCallback)
		{
			Console.WriteLine("Ad shown: " + placementId);
			if (resultCallback != null)
			{
				resultCallback(ShowResult.Finished);
			}
		}
	}
}
