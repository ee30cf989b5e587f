/*
 * A Unity component exposing a static SoundManager method with an empty body.
 */
using UnityEngine;
using UnityEngine.UI;

public class SettingsSound : MonoBehaviour {

	public static void SoundManager()
	{
		
	}
}
