/*
 * Button handler that loads one of two scenes, chosen by the inspector-set type.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public enum TestSceneGo
{
	TestMoreGames,
	TestMoreGames2
}

public class TestButton : MonoBehaviour {
	
	public TestSceneGo type;

	// Use this for initialization
	void Start () {
	
	}

	/// <summary>
	/// Scenes load by name, so each must be in the build settings.
	/// </summary>
	public void Click()
	{
		if(type == TestSceneGo.TestMoreGames)
			SceneManager.LoadScene("TestMoreGames");
		else if(type == TestSceneGo.TestMoreGames2)
				SceneManager.LoadScene("TestMoreGames2");
	}
}
