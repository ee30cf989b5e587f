/*
 * Grows one object from zero to full scale after a half-second wait; levelsout collapses it
 * instantly.
 */
using UnityEngine;

public class Tween_Levelsmy : MonoBehaviour {
	
	public static Tween_Levelsmy myscript;
	public GameObject obj1;
	
	void Awake () {
		myscript = this;
	}
	
	public void levelsin ()
	{
		// Collapsing first makes every call replay the full grow animation.
		levelsout ();
		iTween.ScaleTo(obj1.gameObject, iTween.Hash("x", 1,"y", 1,"time", 1.0f,"delay", 0.5,"easetype", iTween.EaseType.easeOutQuint));
	}
	
	public void levelsout ()
	{
		obj1.transform.localScale = Vector3.zero;
	}
}
