/*
 * Publishes its latest awakened copy as the static instance and holds a discount pop-up reference.
 */
using UnityEngine;

public class DailyBonusChk : MonoBehaviour
{
	public static DailyBonusChk instance;
	public GameObject DiscountPopUp;

	void Awake()
	{
		instance = this;
	}
}
