using UnityEngine;

public class GoToBoard : MonoBehaviour {
	
	// Use this for initialization
	void OnMouseDown () {

		// Loads Board by name, so that scene must be in the build.
		Application.LoadLevel ("Board");
	
	}


	
	void loadBoard(){

	}
}
