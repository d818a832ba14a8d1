// Stand-ins for the AdMob plug-in and the Unibill store (never paid).
using System;

namespace GoogleMobileAds.Api {
	public class AdmobAd {
		static string adUnitId;
		public static AdmobAd Instance() { return new AdmobAd(); }
		public void Init(string adUnitId) { AdmobAd.adUnitId = adUnitId; }
		public void LoadInterstitialAd() { Console.WriteLine("Interstitial requested for " + adUnitId); }
	}
}

public static class Unibiller {
	public static void initiatePurchase(string purchasableId, string developerPayload) { Console.WriteLine(purchasableId + " not purchased"); }
}
