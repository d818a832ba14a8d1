using UnityEngine;
using GoogleMobileAds;
using GoogleMobileAds.Api;

public class showad : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
		// The ad unit is set on the instance before the interstitial load is requested.
		AdmobAd.Instance().Init("YOUR_ADMOB_AD_UNIT_ID"); //Initialize AdMob with Floor ID
        AdmobAd.Instance().LoadInterstitialAd();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
