/*
 * Animates the options screen. Options_In fades and grows the background, title, bottom bar, icon
 * and five buttons, slides the bar and back button into place, and opens the About panel. Abt_In,
 * Credits_In and Controls_In switch between three panels; each grows its own panel and shrinks the
 * other two. Options_Out reverses the entry in half a second per step.
 */
using UnityEngine;

public class Tween_Optmy : MonoBehaviour {

	public static Tween_Optmy myScript;

	public GameObject Ttl;

	public GameObject BG;

	public GameObject Btn_Back;

	public GameObject Btn_About;

	public GameObject Btn_Mg;

	public GameObject Btn_Sound;

	public GameObject Btn_Credtis;

	public GameObject Btn_Ctrl;

	public GameObject TopBar;

	public GameObject DownBar;

	public GameObject Icon;

	public GameObject Panle_About;

	public GameObject Panel_Credits;

	public GameObject Panel_Controls;

	public Sprite Sprite_AbtGrey;
	public Sprite Sprite_AbtYellow;

	public Sprite Sprite_CreditGrey;
	public Sprite Sprite_CreditYellow;

	public Sprite Sprite_CtrlGrey;
	public Sprite Sprite_CtrlYellow;

	void Awake()
	{
		myScript=this;
	}

	public void Options_In()

	{
		// AlphaScript.AlphFade gets 1, 1, 0 for these parts here, and Options_Out calls it on the
		// same objects with 0, 0.5f, 0.
		AlphaScript.AlphFade( BG.gameObject, 1, 1, 0, iTween.EaseType.linear, true );
		AlphaScript.AlphFade( Ttl.gameObject, 1, 1, 0, iTween.EaseType.linear, true );
		iTween.ScaleTo(Ttl.gameObject, iTween.Hash("x", 1, "y", 1, "time", 1f, "delay", 0, "easetype", iTween.EaseType.easeOutBounce));
		AlphaScript.AlphFade(DownBar.gameObject, 1, 1, 0, iTween.EaseType.linear, true );
		// Only the local x is tweened, so the bar keeps its y and z. Options_Out sends it to x
		// -1500, and this call brings it back to 0.
		iTween.MoveTo(DownBar, iTween.Hash("x", 0, "time",1, "islocal", true, "delay", 0,"easetype", iTween.EaseType.easeOutExpo));
		
		// The icon waits 0.75 s, so it appears after the bar and title have started moving.
		iTween.ScaleTo(Icon, iTween.Hash("x",1, "y",1, "time",1f,"delay",0.75,"easetype", iTween.EaseType.easeOutElastic));
		
		// The back button settles at local x -475 on this screen; Options_Out moves it out to
		// -1500.
		iTween.MoveTo(Btn_Back, iTween.Hash("x", -475, "time",1, "islocal", true, "delay", 0,"easetype", iTween.EaseType.easeOutExpo));

		// Calling Abt_In here makes About the open panel each time the screen opens, whichever
		// panel was chosen last.
		Abt_In ();

		// The buttons start 0.05 s apart, from 0.75 s for About to 0.95 s for Btn_Ctrl.
		iTween.ScaleTo(Btn_About.gameObject, iTween.Hash("x", 1, "y", 1, "time",1f,"delay" , 0.75,"easetype", iTween.EaseType.easeOutElastic));

		iTween.ScaleTo(Btn_Mg.gameObject, iTween.Hash("x", 1, "y", 1, "time",1f,"delay" , 0.8,  "easetype", iTween.EaseType.easeOutElastic));

		iTween.ScaleTo(Btn_Sound.gameObject, iTween.Hash("x", 1, "y", 1, "time",1f,"delay" , 0.85, "easetype", iTween.EaseType.easeOutElastic));

		iTween.ScaleTo(Btn_Credtis.gameObject, iTween.Hash("x", 1, "y", 1, "time",1f,"delay" , 0.9,  "easetype", iTween.EaseType.easeOutElastic));

		iTween.ScaleTo(Btn_Ctrl.gameObject, iTween.Hash("x", 1, "y", 1, "time",1f,"delay" , 0.95, "easetype", iTween.EaseType.easeOutElastic));

	}




	public void Options_Out()
	
	{
		// Every exit step takes 0.5 s, half the entry time.
		AlphaScript.AlphFade( BG.gameObject, 0, 0.5f, 0, iTween.EaseType.linear, true );
		AlphaScript.AlphFade( Ttl.gameObject, 0, 0.5f, 0, iTween.EaseType.linear, true );
		iTween.ScaleTo(Ttl.gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.5f, "delay", 0, "easetype", iTween.EaseType.easeOutBounce));
		AlphaScript.AlphFade(DownBar.gameObject, 0, 0.5f, 0, iTween.EaseType.linear, true );
		iTween.MoveTo(DownBar, iTween.Hash("x", -1500, "time", 0.5, "islocal", true, "delay", 0,"easetype", iTween.EaseType.easeOutExpo));
		
		// Unlike the other exit steps, the icon keeps its 0.75 s delay, so it shrinks last and is
		// gone about 1.25 s after the call.
		iTween.ScaleTo(Icon, iTween.Hash("x",0, "y",0, "time",0.5f,"delay",0.75,"easetype", iTween.EaseType.easeOutElastic));
		
		iTween.MoveTo(Btn_Back, iTween.Hash("x", -1500, "time", 0.5, "islocal", true, "delay", 0,"easetype", iTween.EaseType.easeOutExpo));


		// All three panels are shrunk because any one of them may be the open one.
		iTween.ScaleTo(Panle_About.gameObject, iTween.Hash("x", 0, "y", 0, "time",0.5f, "delay", 0,  "easetype", iTween.EaseType.easeOutElastic));
		iTween.ScaleTo(Panel_Credits.gameObject, iTween.Hash("x", 0, "y", 0, "time",0.5f, "delay", 0,  "easetype", iTween.EaseType.easeOutElastic));
		iTween.ScaleTo(Panel_Controls.gameObject, iTween.Hash("x", 0, "y", 0, "time",0.5f, "delay", 0,  "easetype", iTween.EaseType.easeOutElastic));

		iTween.ScaleTo(Btn_About.gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.5f,"delay" , 0, "easetype", iTween.EaseType.easeOutElastic));
		iTween.ScaleTo(Btn_Mg.gameObject, iTween.Hash("x", 0, "y", 0, "time",0.5f,"delay" , 0,  "easetype", iTween.EaseType.easeOutElastic));
		iTween.ScaleTo(Btn_Sound.gameObject, iTween.Hash("x", 0, "y", 0, "time",0.5f,"delay" , 0, "easetype", iTween.EaseType.easeOutElastic));
		iTween.ScaleTo(Btn_Credtis.gameObject, iTween.Hash("x", 0, "y", 0, "time",0.5f,"delay" , 0,  "easetype", iTween.EaseType.easeOutElastic));
		iTween.ScaleTo(Btn_Ctrl.gameObject, iTween.Hash("x", 0, "y", 0, "time",0.5f,"delay" , 0, "easetype", iTween.EaseType.easeOutElastic));
		
	}

	public void Abt_In()
	{
		// The chosen panel waits 0.1 s and grows over 1 s, while the other two shrink at once over
		// 0.5 s. Credits_In and Controls_In follow the same pattern with the roles swapped.
		iTween.ScaleTo(Panle_About.gameObject, iTween.Hash("x", 1, "y", 1, "time",1f,"delay",0.1,  "easetype", iTween.EaseType.easeOutElastic));
		iTween.ScaleTo(Panel_Credits.gameObject, iTween.Hash("x", 0, "y", 0, "time",0.5f,"delay",0,  "easetype", iTween.EaseType.easeOutElastic));
		iTween.ScaleTo(Panel_Controls.gameObject, iTween.Hash("x", 0, "y", 0, "time",0.5f,"delay",0,  "easetype", iTween.EaseType.easeOutElastic));

	}

	public void Credits_In()
	{		
		iTween.ScaleTo(Panel_Credits.gameObject, iTween.Hash("x", 1, "y", 1, "time",1f,"delay",0.1,  "easetype", iTween.EaseType.easeOutElastic));
		iTween.ScaleTo(Panle_About.gameObject, iTween.Hash("x", 0, "y", 0, "time",0.5f,"delay",0,  "easetype", iTween.EaseType.easeOutElastic));
		iTween.ScaleTo(Panel_Controls.gameObject, iTween.Hash("x", 0, "y", 0, "time",0.5f,"delay",0,  "easetype", iTween.EaseType.easeOutElastic));

	}
	public void Controls_In()
	{		
		iTween.ScaleTo(Panel_Controls.gameObject, iTween.Hash("x", 1, "y", 1, "time",1f,"delay",0.1,  "easetype", iTween.EaseType.easeOutElastic));
		iTween.ScaleTo(Panel_Credits.gameObject, iTween.Hash("x", 0, "y", 0, "time",0.5f,"delay",0,  "easetype", iTween.EaseType.easeOutElastic));
		iTween.ScaleTo(Panle_About.gameObject, iTween.Hash("x", 0, "y", 0, "time",0.5f,"delay",0,  "easetype", iTween.EaseType.easeOutElastic));
	
	}
}
