// Stand-in for the Java plug-in class com.example.googleplayplugin.playads (AdMob interstitials),
// which the engine stand-in's AndroidJavaObject creates by name and calls by method name.
using UnityEngine;

namespace com.example.googleplayplugin
{
	public class playads
	{
		// Asked for, and not yet shown.
		bool loaded;

		public void playintads(string unitId)
		{
			loaded = true;
			Debug.Log("AdMob: interstitial requested (" + unitId + ")");
		}

		public bool isInterstitialLoaded()
		{
			return loaded;
		}

		public void displayInterstitial()
		{
			if (!loaded)
				return;
			loaded = false;
			Debug.Log("AdMob: interstitial shown");
		}
	}
}
