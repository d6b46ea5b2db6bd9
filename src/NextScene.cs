using UnityEngine;

public class NextScene : MonoBehaviour {

	// Use this for initialization
	void OnMouseDown () {
	
		// Follows build order, so reordering scenes changes where this goes.
		Application.LoadLevel (Application.loadedLevel + 1);
	}
}
