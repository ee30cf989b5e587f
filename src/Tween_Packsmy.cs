/*
 * Pops an inspector-set array of packs in one after another, after first resetting them to zero
 * scale so the sequence replays from nothing.
 */
using UnityEngine;

public class Tween_Packsmy : MonoBehaviour {

	public static  Tween_Packsmy myScript;

	public GameObject[] Packs;

	void Awake()
	{
		myScript=this;
		}

	public void Packs_In()
		
	{
		float delay = 0.1f;
	
		Packs_Out ();

		// The delay grows by 0.1 s per index: 0.1 s for the first pack and 0.5 s for the fifth.
		for(int i=0; i<Packs.Length; i++)
		{
			iTween.ScaleTo(Packs[i].gameObject, iTween.Hash("x", 1, "y", 1, "time",1,  "delay" , delay, "easetype", iTween.EaseType.easeOutElastic));
			delay +=0.1f;
		}
}




	public void Packs_Out()
	{
		for(int i=0; i<Packs.Length; i++)
		{
			Packs[i].transform.localScale=Vector3.zero;
		}


	}
}
