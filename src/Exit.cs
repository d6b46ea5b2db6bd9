/*
 * On Escape, requests an interstitial, shows it if it is already ready, and quits the application
 * five seconds later through a coroutine.
 */
using UnityEngine;
using System.Collections;

public class Exit : MonoBehaviour {

	// Update is called once per frame
	void Update () {


		if(Input.GetKeyDown(KeyCode.Escape))


						{
								AdMobAndroid.requestInterstital ("YOUR_INTERSTITIAL_AD_UNIT_ID");
								if (AdMobAndroid.isInterstitalReady ()) {
										AdMobAndroid.displayInterstital ();
								}

								// Each Escape press starts another coroutine.
								StartCoroutine (leaveApplication ());
		}

		}

	IEnumerator leaveApplication () {
		yield return new WaitForSeconds(5);
		Application.Quit ();
		}
	
}
