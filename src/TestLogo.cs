/*
 * Waits half a second after Start, then loads the TestMoreGames scene.
 */
using UnityEngine;


public class TestLogo : MonoBehaviour {
	
	// Use this for initialization
	void Start () 
	{
		Invoke("LoadTest",0.5f);
	}

	void LoadTest()
	{
		UnityEngine.SceneManagement.SceneManager.LoadScene("TestMoreGames");
	}
}
