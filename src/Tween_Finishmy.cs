/*
 * Pops two objects into view by first collapsing them to zero scale and then growing them back to
 * full size. Awake publishes the instance through the static myScript.
 */
using UnityEngine;

public class Tween_Finishmy : MonoBehaviour 
{
	public static Tween_Finishmy myscript;
	public GameObject obj_Right, obj_left;

	void Awake () 
	{
		myscript = this;
	}

	public void FinishIn ()
	{
		// Resetting to zero first makes the grow animation start from nothing even when the
		// objects are already visible. They wait 0.5 s and then take one second.
		Finishout ();
		iTween.ScaleTo(obj_Right.gameObject, iTween.Hash("x", 1,"y", 1,"time", 1.0f,"delay", 0.5,"easetype", iTween.EaseType.easeOutQuint));
		iTween.ScaleTo(obj_left.gameObject, iTween.Hash("x", 1,"y", 1,"time", 1.0f,"delay", 0.5,"easetype", iTween.EaseType.easeOutQuint));
	}

	public void Finishout ()
	{
		obj_Right.transform.localScale = Vector3.zero;
		obj_left.transform.localScale = Vector3.zero;
	}
}
