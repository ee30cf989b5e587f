/*
 * Only stores this instance in the static myScript during Awake.
 */
using UnityEngine;

public class Tween_Pausemy : MonoBehaviour {
	
	public static  Tween_Pausemy myScript;

	void Awake()
	{
		myScript=this;
	}
	

	void Start () {
	}

	
	void Update () {
	
	}

}
