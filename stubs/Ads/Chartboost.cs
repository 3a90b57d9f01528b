// Stand-in for the Chartboost ad SDK: init and interstitials, each reported by a log line.
using UnityEngine;

namespace Chartboost
{
	public class CBBinding
	{
		public static void init(string appId, string appSignature)
		{
			Debug.Log("Chartboost: started with app id " + appId);
		}

		public static void showInterstitial(string location)
		{
			Debug.Log("Chartboost: interstitial shown (" + location + ")");
		}
	}
}
