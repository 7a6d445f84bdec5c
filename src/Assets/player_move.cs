/*
 * Runs a tap-to-rise loop: the game starts paused, and each left click resumes time and pushes the
 * body upward. Any collision pauses it again.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class player_move : MonoBehaviour {
	Rigidbody rb;
	public GameObject names;
	public GameObject ign;
	// Use this for initialization
	bool check;
	void Start () {
		Screen.SetResolution(480, 800, true);
		Time.timeScale = 0.0f;
		rb = GetComponent<Rigidbody>();
	}
	
	// Update is called once per frame
	void Update () {
		if(Input.GetMouseButtonDown(0))
		{
			
			Time.timeScale = 1.0f;
			Destroy(names);
			Destroy(ign);
			Debug.Log("as");
			rb.velocity = new Vector3(0, 4, 0);		
		}
		if(Input.GetKeyDown(KeyCode.R))
		{
			Time.timeScale = 1.0f;
		}
		// Once a collision has set check, it is never cleared, so every later left click reloads
		// the current scene.
		if(check == true)
		{
			if(Input.GetMouseButtonDown(0))
			{
				Application.LoadLevel(Application.loadedLevel);
			}
		}
	}
	public void click()
	{
		Time.timeScale = 1.0f;
	}
	void OnCollisionEnter(Collision other)
	{
		Time.timeScale = 0f;
		check = true;
	}
}
