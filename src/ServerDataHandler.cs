using UnityEngine;

/// <summary>
/// What the game's server sends, kept for the whole run. The scene sets CommonData.
/// </summary>
public class ServerDataHandler : MonoBehaviour
{
	public static ServerDataHandler Instance { get; private set; }
	public CommonData CommonData;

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
