using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class UI_button : MonoBehaviour {
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	/// <summary>
	/// Destroys the whole object this script is attached to.
	/// </summary>
	public void destro()
	{
		Destroy(this.gameObject);
	}
}
