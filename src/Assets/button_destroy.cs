using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class button_destroy : MonoBehaviour {
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	/// <summary>
	/// Deletes the GameObject carrying this script, children included.
	/// </summary>
	public void button_des()
	{
		Destroy(this.gameObject);
	}
}
