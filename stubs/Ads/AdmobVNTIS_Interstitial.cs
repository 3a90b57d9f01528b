// Stand-in for the AdMob interstitial component of the VNTIS plug-in: showing reports a log line.
using UnityEngine;

public class AdmobVNTIS_Interstitial : MonoBehaviour
{
	public void showInterstitial()
	{
		Debug.Log("AdMob: interstitial shown");
	}
}
