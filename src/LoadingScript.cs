using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Script of the loading scene, 21. Loads the scene that MainMenuScript.LevelToLoad names: level
/// N is build index N, and 0 is the main menu.
/// </summary>
public class LoadingScript : MonoBehaviour {

	void Start () {
		SceneManager.LoadScene (MainMenuScript.LevelToLoad);
	}
}
