/*
 * Turns the clicked object yellow and plays its audio while pressed, then restores the saved color
 * on release.
 */
using UnityEngine;

public class SoundOnClick : MonoBehaviour {
	Color initialColor;
	
	void OnMouseDown() {
		
		initialColor = GetComponent<Renderer>().material.color;

		GetComponent<Renderer>().material.color = Color.yellow; 
		// Provides audio cue of button press
		gameObject.GetComponent<AudioSource>().Play();

	}
	
	void OnMouseUp() {	
	
		GetComponent<Renderer>().material.color = initialColor;
	}
}
