using UnityEngine;

public class GoToScene1 : MonoBehaviour {

	// Use this for initialization
	void OnMouseDown () {
	
		// Loads Board by name, the same scene GoToBoard opens.
		Application.LoadLevel ("Board");
	
	}

}
