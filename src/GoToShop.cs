using UnityEngine;

public class GoToShop : MonoBehaviour {
	
	// Use this for initialization
	void OnMouseDown () {
		
		// Opens Shop; from there the back key returns to MainMenu.
		Application.LoadLevel ("Shop");
		
	}
	
}
