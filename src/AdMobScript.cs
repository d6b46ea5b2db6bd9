/*
 * On start, sets up the ad plugin, creates a top-center banner and requests an interstitial; each
 * frame, shows the interstitial once it is ready.
 */
using UnityEngine;

public class AdMobScript : MonoBehaviour {
	


	void Start () {
	AdMobAndroid.init("YOUR_ADMOB_PUBLISHER_ID");        
	AdMobAndroid.createBanner( "YOUR_BANNER_AD_UNIT_ID", AdMobAndroidAd.Banner, AdMobAdPlacement.TopCenter );
	AdMobAndroid.hideBanner( false );
	AdMobAndroid.requestInterstital("YOUR_INTERSTITIAL_AD_UNIT_ID");
	}
	

	void Update () {

		if( AdMobAndroid.isInterstitalReady()) {
		AdMobAndroid.displayInterstital();
		}

	}
}
