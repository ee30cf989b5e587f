using UnityEngine;

/// <summary>
/// Kept for the whole run, as SoundManager is: the first copy stays across scene loads and is
/// Instance; a later copy, made when its scene loads again, destroys itself.
/// </summary>
public class PersistentSingleton<T> : MonoBehaviour where T : PersistentSingleton<T>
{
	public static T Instance { get; private set; }

	void Awake()
	{
		if (Instance == null)
		{
			Instance = (T)this;
			DontDestroyOnLoad(gameObject);
		}
		else
		{
			Destroy(gameObject);
		}
	}
}
