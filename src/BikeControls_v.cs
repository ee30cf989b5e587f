using UnityEngine;

/// <summary>
/// The mobile buttons' state: front brake held, restart pressed.
/// </summary>
public class BikeControls_v : MonoBehaviour
{
	public static bool isFrntBreak;
	public static bool is_restart;
}
