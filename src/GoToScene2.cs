using UnityEngine;

public class GoToScene2 : MonoBehaviour {

	// Use this for initialization
	void OnMouseDown () {
		
		// Loads Board2 by name, so that scene must be in the build.
		Application.LoadLevel ("Board2");
		
	}
	
}
