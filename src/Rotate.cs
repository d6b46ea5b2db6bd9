using UnityEngine;

public class Rotate : MonoBehaviour {
	public Transform target;
	public float speed = 100;
	// Update is called once per frame
	void Update () {
		if (target != null)
						transform.RotateAround (target.position, Vector3.down, speed * Time.deltaTime);
	}

}
