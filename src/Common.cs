/*
 * Keeps the screen from sleeping and makes Escape step back through scenes by build index.
 */
using UnityEngine;

public class Common : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		Screen.sleepTimeout = SleepTimeout.NeverSleep; 
	}
	
	// Update is called once per frame
	void Update () {


			if (Input.GetKeyDown (KeyCode.Escape))
		{
				// From scene index 3 this loads 2; index 0 and the Shop and List scenes are left
				// out here.
				if (Application.loadedLevel > 0 && Application.loadedLevelName != "Shop" && Application.loadedLevelName != "List"  ) {
						Application.LoadLevel (Application.loadedLevel - 1);
				}

				if (Application.loadedLevelName == "Shop"||Application.loadedLevelName == "List"  ) {
						Application.LoadLevel ("MainMenu");
				}

				if (Application.loadedLevelName == "MainMenu" ) {

				}

		} 
	

}
}
