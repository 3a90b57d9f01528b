// Stand-in for the Heyzap ad SDK: starting it, interstitials and video ads, each reported by a log line.
using UnityEngine;

public class HeyzapAds
{
	public const int FLAG_NO_OPTIONS = 0;

	public static void start(string publisherId, int flags)
	{
		Debug.Log("Heyzap: started with id " + publisherId);
	}
}

public class HZInterstitialAd
{
	public static void show(string tag)
	{
		Debug.Log("Heyzap: interstitial shown (" + tag + ")");
	}
}

public class HZVideoAd
{
	// A fetched video is available until it is shown.
	static bool fetched;

	public static void fetch(string tag)
	{
		fetched = true;
		Debug.Log("Heyzap: video fetched (" + tag + ")");
	}

	public static bool isAvailable(string tag)
	{
		return fetched;
	}

	public static void show(string tag)
	{
		if (!fetched)
			return;
		fetched = false;
		Debug.Log("Heyzap: video shown (" + tag + ")");
	}
}
