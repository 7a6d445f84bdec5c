using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class UI_M : MonoBehaviour {
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	/// <summary>
	/// Removes this GameObject and its children at frame end.
	/// </summary>
	public void click()
	{
		Destroy(this.gameObject);
	}
}
