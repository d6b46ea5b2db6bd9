using UnityEngine;

public class GoToScene3 : MonoBehaviour {

	// Use this for initialization
	void OnMouseDown () {

		// Loads Board3 by name, so that scene must be in the build.
		Application.LoadLevel ("Board3");
	
	}

}
