/*
 * Grows one panel into view and, one second later, may open a discount popup.
 */
using UnityEngine;

public class Tween_Garagemy : MonoBehaviour {

	public static Tween_Garagemy myscript;
	public GameObject obj1;

	void Awake () {
		myscript = this;
	}

    public static int DiscountCount = 3;
    public void AttributsIn ()
    {
        AttributsOut ();
        iTween.ScaleTo(obj1.gameObject, iTween.Hash("x", 1,"y", 1,"time", 0.5f,"delay", 0.5f,"easetype", iTween.EaseType.easeOutQuint));

        // Invoked by name string, so renaming showDiscountPopUp silently stops the popup. The 1 s
        // delay falls partway through the 0.5 s delay plus 0.5 s grow.
        Invoke("showDiscountPopUp",1f);
    }

	public void AttributsOut ()
	{
		obj1.transform.localScale = Vector3.zero;
    }

    public void showDiscountPopUp()
    {
        // With the initial value 3, the check 3 % 3 == 0 passes. The popup also needs both
        // purchase flags to differ from 1 and the server discount to be available.
        if(DiscountCount % 3== 0)
        if (GameDataHandler.Instance.GameData.allLvlsPurchasedSuccess != 1 && GameDataHandler.Instance.GameData.allbikespurchasedSuccess != 1 && ServerDataHandler.Instance.CommonData.Discount.isAvailable)
        {
            DailyBonusChk.instance.DiscountPopUp.SetActive(true);
        }
    }
}
