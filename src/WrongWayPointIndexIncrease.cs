/*
 * A trigger that, when an object tagged "myplayer" enters, activates an AngleFindingmy
 * destination, points controlHub's responTolookAt at the destination chosen by MyGamemanagermy's
 * index, and then deactivates itself.
 */
using UnityEngine;

public class WrongWayPointIndexIncrease : MonoBehaviour {
	
	GameObject ctrlHub;
	controlHub outsideControls;
	int lapCount=0;
	// Use this for initialization
	void Start () {
		ctrlHub=GameObject.Find("gameScenario");
		outsideControls=ctrlHub.GetComponent<controlHub>();


		}

	// Update is called once per frame
	void Update () {
	
		
		
		
		}



	void OnTriggerEnter(Collider other)
		{
		if ( other.gameObject.tag=="myplayer")
			{
					if(AngleFindingmy._inst)
					{
						// Below the last slot, index_v picks which destination to show while
						// myangelindex picks the look target; at the last slot index_v wraps to 0
						// and the first destination is shown again.
						if(MyGamemanagermy._inst.myangelindex < AngleFindingmy.lengthOfAngleDestinations - 1)
						{
							AngleFindingmy._inst.AngleDestination[AngleFindingmy.index_v].SetActive(true);
							outsideControls.responTolookAt=AngleFindingmy._inst.AngleDestination[MyGamemanagermy._inst.myangelindex].transform;
						if (AngleFindingmy.index_v == AngleFindingmy.lengthOfAngleDestinations)
							{
								// lapCount is per trigger instance, not a shared lap total.
								lapCount++;
								Debug.Log ("Lap finished" + lapCount);
							}
						}
						else
						{
							Debug.Log(AngleFindingmy.index_v+"This is Last Index sam");
							AngleFindingmy.index_v = 0;
							AngleFindingmy._inst.AngleDestination [AngleFindingmy.index_v].SetActive (true);
						}
						// Deactivating this trigger means it responds once until something
						// reactivates it.
						this.gameObject.SetActive (false);
					}
					else
					{
						Debug.Log("AngleFinding script is null");
					}
			}
		}

}
