using UnityEngine;

public class GoToScene4 : MonoBehaviour {

	// Use this for initialization
	void OnMouseDown () {
		
		// Loads Board4 by name, so that scene must be in the build.
		Application.LoadLevel ("Board4");
		
	}
	
}
