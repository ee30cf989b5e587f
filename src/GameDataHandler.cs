using UnityEngine;

/// <summary>
/// The game's saved state, kept for the whole run.
/// </summary>
public class GameDataHandler : MonoBehaviour
{
	public static GameDataHandler Instance { get; private set; }
	public GameData GameData;

	void Awake()
	{
		if (Instance == null)
		{
			Instance = this;
			DontDestroyOnLoad(gameObject);
		}
		else
		{
			Destroy(gameObject);
		}
	}
}
