using UnityEngine;

public class piller_destro : MonoBehaviour {
	// Use this for initialization
	void Start () {
		// The entire object disappears five seconds after it starts.
		Destroy(this.gameObject,5.0f);
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
