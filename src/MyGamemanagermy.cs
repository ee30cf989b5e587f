/*
 * Publishes itself as _inst on Awake and turns button names into scene loads: "restart" reloads
 * the active scene, "lvlFinishToHome" opens MenuScene, and any other name does nothing.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MyGamemanagermy : MonoBehaviour
{
	public static MyGamemanagermy _inst;
	public bool onetimesened;
	// The direction marker that the rider heads for.
	public int myangelindex;

	void Awake()
	{
		_inst = this;
	}

	public void ButtonClickInGame(string buttonName)
	{
		if (buttonName == "restart")
			SceneManager.LoadScene(SceneManager.GetActiveScene().name);
		else if (buttonName == "lvlFinishToHome")
			SceneManager.LoadScene("MenuScene");
	}
}
