using UnityEngine;

public class PreviousScene : MonoBehaviour {

	// Use this for initialization
	void OnMouseDown () {
	
		// Build index minus one; on scene zero this asks for -1.
		Application.LoadLevel (Application.loadedLevel - 1);
	}
}
