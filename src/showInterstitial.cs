using UnityEngine;

public class showInterstitial : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		
	// Requests its own ad unit; Update shows it once loaded.
	AdMobAndroid.requestInterstital("YOUR_SECOND_INTERSTITIAL_AD_UNIT_ID");
	}
	
	// Update is called once per frame
	void Update () {
		
		if( AdMobAndroid.isInterstitalReady()) {
			AdMobAndroid.displayInterstital();
		}
	}
}
