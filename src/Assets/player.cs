using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class player : MonoBehaviour
{
	Rigidbody rb;
	bool check;
    // Use this for initialization
    void Start()
    {
	}

    // Update is called once per frame
    void Update()
    {
    }
}
