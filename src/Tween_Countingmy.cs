/*
 * Plays a staggered four-step reveal on NumObj, one element per second. Each element scales up to
 * 1 and then gets a fade to 0 queued half a second after its own scale starts. Awake publishes the
 * instance through the static myScript.
 */
using UnityEngine;

public class Tween_Countingmy : MonoBehaviour 
{
	public static Tween_Countingmy myScript;

	public GameObject Canvas_Counting;
	public GameObject[] NumObj;

	void Awake () 
	{
		myScript = this;
	}

	void Start () 
	{

	}

	void OnEnabled () 
	{

	}

	void Update () 
	{

	}

	public void Tween_CountingIn ()
	{
		// Indices 0 to 3 are read without a length check, so NumObj needs at least four entries.
		// Element n starts scaling at n seconds; for example, element 2 scales from 2 s.
		iTween.ScaleTo(NumObj[0].gameObject, iTween.Hash("x",1,"y", 1,"time", 1,"islocal", true, "delay", 0,"easetype", iTween.EaseType.easeInOutCirc));
		iTween.ScaleTo(NumObj[1].gameObject, iTween.Hash("x",1,"y", 1,"time", 1,"islocal", true, "delay", 1,"easetype", iTween.EaseType.easeInOutCirc));
		iTween.ScaleTo(NumObj[2].gameObject, iTween.Hash("x",1,"y", 1,"time", 1,"islocal", true, "delay", 2,"easetype", iTween.EaseType.easeInOutCirc));
		iTween.ScaleTo(NumObj[3].gameObject, iTween.Hash("x",1,"y", 1,"time", 1,"islocal", true, "delay", 3,"easetype", iTween.EaseType.easeInOutCirc));
		// Each fade delay is its element's scale delay plus 0.5. The fourth fade is given 0.25
		// where the first three get 0.5.
		AlphaScript.AlphFade(NumObj[0].gameObject, 0f, 0.5f, 0.5f, iTween.EaseType.easeInQuad, true);
		AlphaScript.AlphFade(NumObj[1].gameObject, 0f, 0.5f, 1.5f, iTween.EaseType.easeInQuad, true);
		AlphaScript.AlphFade(NumObj[2].gameObject, 0f, 0.5f, 2.5f, iTween.EaseType.easeInQuad, true);
		AlphaScript.AlphFade(NumObj[3].gameObject, 0f, 0.25f, 3.5f, iTween.EaseType.easeInQuad, true);
	}
}
