/*
 * Plays the main menu's entrance and exit animations with iTween scale tweens. Menu_In runs from
 * Start, so the titles grow and fill as soon as the scene loads. The buttons then pop in on a
 * schedule from one to three seconds, and a timed Invoke shows the free-cash button. Menu_Out
 * shrinks the buttons and titles to zero scale, and other scripts reach both methods through the
 * static myScript.
 */
using UnityEngine;

public class Tween_Menumy : MonoBehaviour {
	
	/// <summary>
	/// Set in Awake; if more than one instance exists, the last one to wake is the one stored here.
	/// </summary>
	public static  Tween_Menumy myScript;



	public GameObject Canvas_Menu;

	public GameObject Ttl_1;

	public GameObject Ttl_2;

	public GameObject Ttl_3;

	public GameObject Ttl_4;

	public GameObject TopBar;

	public GameObject DownBar;

	public GameObject Icon;

	public GameObject Btn_Play;

	public GameObject Btn_SignIn;

	public GameObject Btn_LB;

	public GameObject Btn_Ach;

	public GameObject Panel_Coins;

	public GameObject Btn_DailyMissions;

	public GameObject Btn_BG;

	public GameObject Btn_Store;

	public GameObject Btn_Set;

	public GameObject Btn_Mg;

	public GameObject Btn_FreeCash_social;

	void Awake()
	{
		myScript=this;
		}


	/// <summary>
	/// Start runs after every Awake in the scene, so myScript is already set when the menu starts
	/// animating.
	/// </summary>
	void Start () 
	{
		Menu_In ();
	}


	public void Menu_In()
	{
		// Each ScaleTo tweens from the object's current scale, so after Menu_Out the titles grow
		// back from zero; the fourth title ends at 1.21 rather than 1.
		iTween.ScaleTo(Ttl_1.gameObject, iTween.Hash("x", 1, "y", 1, "time", 1.0f, "delay", 0f, "easetype", iTween.EaseType.easeOutElastic));
		iTween.ScaleTo(Ttl_2.gameObject, iTween.Hash("x", 1, "y", 1, "time", 1.0f, "delay", 0f, "easetype", iTween.EaseType.easeOutElastic));
		iTween.ScaleTo(Ttl_3.gameObject, iTween.Hash("x", 1, "y", 1, "time", 1.0f, "delay", 0f, "easetype", iTween.EaseType.easeOutElastic));
		iTween.ScaleTo(Ttl_4.gameObject, iTween.Hash("x", 1.21f, "y", 1.21f, "time", 1.0f, "delay", 0f, "easetype", iTween.EaseType.easeOutElastic));

		// Ttl_2 comes first and is the only title given 2f as its last argument, where the other
		// three get 1.0f.
		ValueTomy.FillAmountTo(Ttl_2, 1.00f, 0.5f, 2f,iTween.EaseType.linear);
		ValueTomy.FillAmountTo(Ttl_1, 1.0f, 0.5f, 1.0f,iTween.EaseType.linear);
		ValueTomy.FillAmountTo(Ttl_3, 1.0f, 0.5f, 1.0f,iTween.EaseType.linear);
		ValueTomy.FillAmountTo(Ttl_4, 1.0f, 0.5f, 1.0f,iTween.EaseType.linear);

		// The delays stagger the pop-ins: sign-in and store at 1 s; achievements, leaderboard and
		// settings at 1.5 s; Btn_Mg at 2 s; and the coin panel last at 3 s.
		iTween.ScaleTo(Panel_Coins.gameObject, iTween.Hash("x",1, "y", 1, "time", 1f, "delay", 3, "easetype", iTween.EaseType.easeOutElastic)); 
				iTween.ScaleTo(Btn_Ach.gameObject, iTween.Hash("x", 1, "y", 1, "time",1f,"delay" , 1.5,"easetype", iTween.EaseType.easeOutElastic));
				iTween.ScaleTo(Btn_SignIn.gameObject, iTween.Hash("x", 1, "y", 1, "time",1f,"delay", 1,"easetype",  iTween.EaseType.easeOutElastic));
				
				iTween.ScaleTo(Btn_LB.gameObject, iTween.Hash("x", 1, "y", 1, "time",1f,"delay" , 1.5,"easetype",  iTween.EaseType.easeOutElastic));
				
				iTween.ScaleTo(Btn_Store.gameObject, iTween.Hash("x", 1, "y", 1, "time", 1f, "delay" , 1, "easetype", iTween.EaseType.easeOutElastic));
				
				iTween.ScaleTo(Btn_Set.gameObject, iTween.Hash("x", 1, "y", 1, "time",1f,"delay" , 1.5f,"easetype",  iTween.EaseType.easeOutElastic));
				
				iTween.ScaleTo(Btn_Mg.gameObject, iTween.Hash("x", 1, "y", 1, "time",1f,"delay" , 2, "easetype",  iTween.EaseType.easeOutElastic));


		// Three seconds matches the coin panel's delay. Invoke looks the method up by its name, so
		// renaming FreeCashBnt stops this call without a compile error. Nothing here cancels the
		// Invoke, so the button still appears if Menu_Out runs within those three seconds.
		Invoke ("FreeCashBnt", 3);

	}
	void FreeCashBnt()
	{
		// The object is activated before the tween is added so the tween can run on it.
		Btn_FreeCash_social.SetActive (true);
		// Menu_Out shrinks the button, so it grows back with the coin panel.
		iTween.ScaleTo(Btn_FreeCash_social.gameObject, iTween.Hash("x", 1, "y", 1, "time", 1f, "delay", 0, "easetype", iTween.EaseType.easeOutElastic));
	}


	public void Menu_Out()
	{
		// The buttons wait 0.2 s before shrinking, while the titles below start at once, so the
		// titles begin to vanish first.
		iTween.ScaleTo(Btn_FreeCash_social.gameObject, iTween.Hash("x", 0, "y", 0, "time", 1f, "delay", 0.2f, "easetype", iTween.EaseType.easeOutElastic));
		iTween.ScaleTo(Btn_Ach.gameObject, iTween.Hash("x", 0, "y", 0, "time", 1f, "delay", 0.2f, "easetype", iTween.EaseType.easeOutElastic));
		iTween.ScaleTo(Btn_SignIn.gameObject, iTween.Hash("x", 0, "y", 0, "time", 1f, "delay", 0.2f, "easetype", iTween.EaseType.easeOutElastic));
		iTween.ScaleTo(Btn_LB.gameObject, iTween.Hash("x", 0, "y", 0, "time", 1f, "delay", 0.2f, "easetype", iTween.EaseType.easeOutElastic));
		iTween.ScaleTo(Btn_Store.gameObject, iTween.Hash("x", 0, "y", 0, "time", 1f, "delay", 0.2f, "easetype", iTween.EaseType.easeOutElastic));
		iTween.ScaleTo(Btn_Set.gameObject, iTween.Hash("x", 0, "y", 0, "time", 1f, "delay", 0.2f, "easetype", iTween.EaseType.easeOutElastic));
		iTween.ScaleTo(Btn_Mg.gameObject, iTween.Hash("x", 0, "y", 0, "time", 1f, "delay", 0.2f, "easetype", iTween.EaseType.easeOutElastic));

		iTween.ScaleTo(Ttl_1.gameObject, iTween.Hash("x", 0,    "y", 0,    "time", 1f, "delay", 0f, "easetype", iTween.EaseType.easeOutElastic));
		iTween.ScaleTo(Ttl_2.gameObject, iTween.Hash("x", 0,    "y", 0,    "time", 1f, "delay", 0f, "easetype", iTween.EaseType.easeOutElastic));
		iTween.ScaleTo(Ttl_3.gameObject, iTween.Hash("x", 0,    "y", 0,    "time", 1f, "delay", 0f, "easetype", iTween.EaseType.easeOutElastic));
		iTween.ScaleTo(Ttl_4.gameObject, iTween.Hash("x", 0,    "y", 0,    "time", 1f, "delay", 0f, "easetype", iTween.EaseType.easeOutElastic));
		}
}
