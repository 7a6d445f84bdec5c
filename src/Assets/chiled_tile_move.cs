using UnityEngine;

public class chiled_tile_move : MonoBehaviour {
	Rigidbody rb;
	// Use this for initialization
	void Start () {
		rb = GetComponent<Rigidbody>();
	}
	
	// Update is called once per frame
	void Update () {
		// Reassigned every frame, so collisions and gravity cannot build speed.
		rb.velocity = new Vector3(-4, 0, 0);
	}
}
