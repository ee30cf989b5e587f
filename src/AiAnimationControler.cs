using UnityEngine;

public class AiAnimationControler : MonoBehaviour
{
	// The riders lift their feet once the race starts.
	public static bool isLegOnAnim;
}
