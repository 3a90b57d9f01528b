/*
 * Each frame this checks three PlayerPrefs flags (Pause, GameOver, LevelClear), shows an ad for
 * each one that equals 1, then clears all three. At Start, the string settings stored under
 * onPause, onGameOver and onLevelClear are parsed to codes that choose which ad network to set up.
 * showAds reads the same keys and reuses the same codes to choose which network shows the ad, so
 * the Start setup must run before any ad is requested.
 */
using UnityEngine;
using Chartboost;
public class AdCallerScript : MonoBehaviour  {

	public string HeyzapID;
	public string ChartboostAppID;
	public string ChartboostAppSignature;

	/// <summary>
	/// Static so the static showAds can reach it; assigned only when a setting is 1 or
	/// unrecognized.
	/// </summary>
	public static AdmobVNTIS_Interstitial x;

	/// <summary>
	/// These position values pick the PlayerPrefs key in showAds, not the network.
	/// </summary>
	private int pauseAdValue = 1;
	private int gameOverAdValue = 2;
	private int levelClearAdValue = 3;

	private int numberOfAds = 3;
	
	// Use this for initialization
	void Start () {
		initAds ();
	}
	
	// Update is called once per frame
	void Update () {
		if (PlayerPrefs.GetInt("Pause") == 1) {
						showAds (pauseAdValue);
				}
		if (PlayerPrefs.GetInt("GameOver") == 1) {
			showAds (gameOverAdValue);
		}
		if (PlayerPrefs.GetInt("LevelClear") == 1) {
			showAds (levelClearAdValue);
		}
		// Clearing after the checks means one set flag gives one ad rather than an ad every frame.
		resetPrefs ();
	}

	void resetPrefs(){
		PlayerPrefs.SetInt ("Pause" , 0);
		PlayerPrefs.SetInt ("GameOver" , 0);
		PlayerPrefs.SetInt ("LevelClear" , 0);
	}
	void initAds(){
		// The order here matches positions 1 to 3 in showAds.
		int[] AdSettings= { int.Parse(PlayerPrefs.GetString("onPause")), int.Parse(PlayerPrefs.GetString("onGameOver")), int.Parse(PlayerPrefs.GetString("onLevelClear")) };
		for(int i =0; i<numberOfAds; i++){
			switch(AdSettings[i])
			{
			case 0:
				Debug.Log("No ad to initialize");	
				break;
			case 1:
				Debug.Log("Admob initialization");
				x = (AdmobVNTIS_Interstitial)GameObject.Find("AdmobVNTISInterstitialObject").GetComponent("AdmobVNTIS_Interstitial");	
				break;
			case 2:
				Debug.Log("Heyzap initialization for interstitial");
				HeyzapAds.start( HeyzapID, HeyzapAds.FLAG_NO_OPTIONS );
				break;
			case 3:
				Debug.Log("Chartboost initialization");
				Chartboost.CBBinding.init( ChartboostAppID, ChartboostAppSignature );				
				break;
			case 4:
				Debug.Log("Heyzap initialization for video");
				HeyzapAds.start( HeyzapID, HeyzapAds.FLAG_NO_OPTIONS );
				HZVideoAd.fetch( "default" );
				break;
			// Unknown codes fall back to Admob, matching the default case in showAds.
			default:
				Debug.Log("Invalid value from server");	
				x = (AdmobVNTIS_Interstitial)GameObject.Find("AdmobVNTISInterstitialObject").GetComponent("AdmobVNTIS_Interstitial");	
				break;
				
				
			}
		}	
		
	}
	
	
	public static void showAds(int adPosition){
		string adAvilableKey = null;
		switch(adPosition)
		{
		case 0:	
			adAvilableKey = "noAd";
			break;
		case 1:	
			adAvilableKey = "onPause";
			break;
		case 2:	
			adAvilableKey = "onGameOver";
			break;
		case 3:	
			adAvilableKey = "onLevelClear";
			break;
		default:
			Debug.Log("Invalid value from server");	
			break;
			
			
		}		
		// Example: showAds(2) reads "onGameOver"; a stored "3" shows a Chartboost interstitial.
		switch(int.Parse(PlayerPrefs.GetString(adAvilableKey)))
		{
		case 0:
			Debug.Log("No ad here");	
			break;
		case 1:
			x.showInterstitial();
			break;
		case 2:
			HZInterstitialAd.show( "default" );
			break;
		case 3:
			Chartboost.CBBinding.showInterstitial("Default");
			break;
		case 4:
			Debug.Log("Show Heyzap video ad");	
			// A video that has not been fetched yet falls back to a Heyzap interstitial.
			if( HZVideoAd.isAvailable( "default" ) )
				HZVideoAd.show( "default" );
			else{
				HZInterstitialAd.show( "default" );
			}
			
			break;
		default:
			x.showInterstitial();
			break;
			
			
		}	 
	}
}
