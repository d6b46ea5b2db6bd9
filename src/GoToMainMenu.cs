using UnityEngine;

public class GoToMainMenu : MonoBehaviour {

	// Use this for initialization
	void OnMouseDown () {

		// Loads MainMenu by name, so that scene must be in the build.
		Application.LoadLevel ("MainMenu");
	
	}

}
