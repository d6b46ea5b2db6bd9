// Stand-in for the AdMob Android plugin: no network, so a requested interstitial is loaded at once.
using System.Collections.Generic;

public enum AdMobAndroidAd { Banner }

public enum AdMobAdPlacement { TopCenter }

public static class AdMobAndroid {
	public static string publisherId, bannerUnitId, interstitialUnitId;
	public static AdMobAdPlacement bannerPlacement;
	public static bool bannerShown;
	public static List<string> shown = new ();

	public static void init (string id) { publisherId = id; }

	public static void createBanner (string unitId, AdMobAndroidAd type, AdMobAdPlacement placement) {
		bannerUnitId = unitId;
		bannerPlacement = placement;
	}

	public static void hideBanner (bool hide) { bannerShown = !hide; }

	public static void requestInterstital (string unitId) { interstitialUnitId = unitId; }

	public static bool isInterstitalReady () { return interstitialUnitId != null; }

	public static void displayInterstital () {
		if (interstitialUnitId != null) shown.Add (interstitialUnitId);
		interstitialUnitId = null;
	}
}
