using UnityEngine;

public class piller_move : MonoBehaviour {
	Rigidbody rb;
	// Use this for initialization
	void Start () {
		// Removes only this component after 5 s; the object stays.
		Destroy(this,5.0f);
		rb = GetComponent<Rigidbody>();
	}
	
	// Update is called once per frame
	void Update () {
		rb.velocity = new Vector3(-4, 0, 0);
	}
}
