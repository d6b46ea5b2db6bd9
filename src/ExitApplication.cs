using UnityEngine;

public class ExitApplication : MonoBehaviour {

	// Use this for initialization
	void OnMouseDown () {

		// Tapping this object's collider closes the app at once.
		Application.Quit ();
	
	}

}
