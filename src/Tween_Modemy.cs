/*
 * Pops the three mode buttons in with a staggered bounce. modesPgeIn first snaps them to zero
 * scale through modesPgeout, so every entry starts from nothing and replays in full.
 */
using UnityEngine;

public class Tween_Modemy : MonoBehaviour {
	
	public static  Tween_Modemy myScript;

	public GameObject career;

	public GameObject quickerace;

	public GameObject timeattack;

	public GameObject coinspanel;

	public GameObject backbtn;

	void Awake()
	{
		myScript=this;
		}


	public void modesPgeIn()
	{
		modesPgeout ();

		// The first button starts 0.6 s after the call, and each next one starts 0.1 s later.
		iTween.ScaleTo(career.gameObject, iTween.Hash("x", 1, "y", 1, "time", 1f, "delay", 0.6, "easetype", iTween.EaseType.easeOutBounce));
		iTween.ScaleTo(quickerace.gameObject, iTween.Hash("x", 1, "y", 1, "time", 1f, "delay", 0.7, "easetype", iTween.EaseType.easeOutBounce));
		iTween.ScaleTo(timeattack.gameObject, iTween.Hash("x", 1, "y", 1, "time", 1f, "delay", 0.8, "easetype", iTween.EaseType.easeOutBounce));
	}



	public void modesPgeout()
	{


		// Scale is set directly with no tween, so the buttons vanish in the same frame.
		career.transform.localScale=Vector3.zero;
		quickerace.transform.localScale=Vector3.zero;
		timeattack.transform.localScale=Vector3.zero;
		}
}
