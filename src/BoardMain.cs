using UnityEngine;

/// <summary>
/// Start is empty, so this component has no effect.
/// </summary>
public class BoardMain : MonoBehaviour {

	// Use this for initialization
	void Start () {
	}
}
