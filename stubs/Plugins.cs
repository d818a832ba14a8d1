// Stand-ins for the AdMob plug-in and the Unibill store: no ads are shown and nothing is ever paid.
using System;

namespace GoogleMobileAds.Api {
	public class AdmobAd {
		static AdmobAd instance = new AdmobAd();
		string adUnitId;
		public static AdmobAd Instance() { return instance; }
		public void Init(string adUnitId) { this.adUnitId = adUnitId; }
		public void LoadInterstitialAd() { Console.WriteLine("Interstitial requested for " + adUnitId); }
	}
}

public static class Unibiller {
	public static void initiatePurchase(string purchasableId, string developerPayload) { Console.WriteLine(purchasableId + " not purchased"); }
}
