/*
 * Grows every object in obj1 from zero to full scale together, after a 0.5 s delay. Mappageout
 * collapses a single object instantly.
 */
using UnityEngine;

public class Tween_mappagemy : MonoBehaviour {
	
	public static Tween_mappagemy myscript;
	public GameObject[] obj1;
	
	void Awake () {
		myscript = this;
	}
	
	public void Mappagein ()
	{
		for (int i = 0; i < obj1.Length; i++)
		{
			// Each object is zeroed before its tween, so all of them start from nothing even if
			// they were visible already.
			Mappageout (obj1[i]);
			iTween.ScaleTo(obj1[i].gameObject, iTween.Hash("x", 1,"y", 1,"time", 1.0f,"delay", 0.5,"easetype", iTween.EaseType.easeOutQuint));
		}
	}
	
	public void Mappageout (GameObject obj1)
	{
		obj1.transform.localScale = Vector3.zero;
	}
}
