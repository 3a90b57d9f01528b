/*
 * Creates an Android Java plugin object on Awake, passes it the interstitial unit id, then polls
 * it each frame from Update.
 */
using UnityEngine;

public class AdmobInterstitial : MonoBehaviour {
   
    static private AdmobInterstitial s_Controller;
    static AndroidJavaObject jo;

		[System.NonSerialized]
		public static string InterUnit_Id = "YOUR_ADMOB_INTERSTITIAL_UNIT_ID";
  
   public bool bol_ = true;
   static int iTime;

	void Awake() {
		s_Controller = this;

		jo = new AndroidJavaObject("com.example.googleplayplugin.playads");
		jo.Call("playintads" , InterUnit_Id );
   }

	void Update () {
		if (jo.Call<bool>("isInterstitialLoaded") && bol_) {
			// Clearing bol_ first stops later frames from calling displayInterstitial again while
			// bol_ stays false.
			bol_ = false;
			jo.Call("displayInterstitial");

		}
	}
}
