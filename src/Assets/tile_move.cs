/*
 * Cycles three objects: when the first passes x -6, a piller spawns at a random height above the
 * last, and the first object moves to the back.
 */
using UnityEngine;

public class tile_move : MonoBehaviour {
	public GameObject[] array;
	public GameObject piller;
	Rigidbody rb;
	// Use this for initialization
	void Start () {
		rb = GetComponent<Rigidbody>();
	}
	
	// Update is called once per frame
	void Update () {
		if(array[0].transform.position.x <= -6)
		{
			Instantiate(piller, new Vector3(array[2].transform.position.x, array[2].transform.position.y + Random.Range(2.5f, 7f), array[2].transform.position.z), Quaternion.identity);
	
			GameObject temp = array[0];
			array[0] = array[1];
			array[1] = array[2];
			// Puts the recycled object 6 units right of the new middle one, e.g. a middle at x 0
			// puts it at x 6.
			temp.transform.position = new Vector3(array[1].transform.position.x + 6f, temp.transform.position.y, temp.transform.position.z);
			array[2] = temp;
		}
	}
}
