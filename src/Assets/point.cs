using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class point : MonoBehaviour {
	float timeSpan;
	float checkTime;
	int pointnum;
	public Text CountText;
	// Use this for initialization
	void Start () {
		pointnum = 0;
		timeSpan = 0f;
		checkTime = 2.8f;
	}
	
	// Update is called once per frame
	void Update () {
		timeSpan = timeSpan + Time.deltaTime;
		if(timeSpan > checkTime)
		{
			pointnum++;
			CountText.text = pointnum.ToString();
			// Restarting at 0.8 gives the first point at 2.8 s, then one every 2 s.
			timeSpan = 0.8f;
		}
	}
}
