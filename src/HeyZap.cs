/*
 * On Start, initialises Heyzap ads and shows one interstitial.
 */
using UnityEngine;

public class HeyZap : MonoBehaviour {

void Start () {

HeyzapAds.start("YOUR_HEYZAP_PUBLISHER_ID", HeyzapAds.FLAG_NO_OPTIONS);
HZInterstitialAd.show("");
}

void Update () {

}
}
