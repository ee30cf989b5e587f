/*
 * Animates the store screen. Store_In fades the background and extra background, bounces both
 * titles in, slides the back button to x -475, and grows the three unlock panels and the in-app
 * text at 0.1 s steps. Store_Out shrinks and fades the same parts in half a second, with no
 * stagger.
 */
using UnityEngine;

public class Tween_Storemy : MonoBehaviour {
	
	public static  Tween_Storemy myScript;
	public GameObject Ttl;
	
	public GameObject BG;
	
	public GameObject Btn_Back;
	
	public GameObject TopBar;
	
	public GameObject Icon;

	public GameObject Panel_UnlckBikes;

	public GameObject Panel_UnlckLevels;

	public GameObject Panel_BikesNlevels;

	public GameObject Text_InApp;

	public GameObject ExtraBG;


	public GameObject Btn_UnlockAll_Bikes,Btn_UnlockAll_Missions,Btn_UnlockAll_BikesAndLevels,txt_StoreNewTitle;


	void Awake()
	{
		myScript=this;
		}

	public void Store_In()
		
	{
		AlphaScript.AlphFade(BG.gameObject, 1, 0.5f, 0, iTween.EaseType.linear, true );
		
		AlphaScript.AlphFade( Ttl.gameObject, 1, 1, 0, iTween.EaseType.linear, true );

		iTween.ScaleTo(Ttl.gameObject, iTween.Hash("x", 1, "y", 1, "time", 1f, "delay", 0, "easetype", iTween.EaseType.easeOutBounce));

		// The second title grows alongside Ttl with the same timing, but it is only scaled, not
		// faded.
		iTween.ScaleTo(txt_StoreNewTitle.gameObject, iTween.Hash("x", 1, "y", 1, "time", 1f, "delay", 0, "easetype", iTween.EaseType.easeOutBounce));

		// The icon waits 0.75 s on entry but shrinks at once in Store_Out.
		iTween.ScaleTo(Icon, iTween.Hash("x",1, "y",1, "time",1f,"delay",0.75,"easetype", iTween.EaseType.easeOutElastic));
		
		iTween.MoveTo(Btn_Back, iTween.Hash("x", -475, "time",1, "islocal", true, "delay", 0,"easetype", iTween.EaseType.easeOutExpo));
		
		// The panels start at 0.1, 0.2 and 0.3 s and the text at 0.4 s, so the entry finishes
		// about 1.4 s after the call.
		iTween.ScaleTo(Panel_UnlckBikes.gameObject, iTween.Hash("x", 1, "y", 1, "time",1f,  "delay" , 0.1, "easetype", iTween.EaseType.easeOutElastic));
		iTween.ScaleTo(Panel_UnlckLevels.gameObject, iTween.Hash("x", 1, "y", 1, "time",1f,  "delay" , 0.2, "easetype", iTween.EaseType.easeOutElastic));
		iTween.ScaleTo(Panel_BikesNlevels.gameObject, iTween.Hash("x", 1, "y", 1, "time",1f,  "delay" , 0.3, "easetype", iTween.EaseType.easeOutElastic));

		iTween.ScaleTo(Text_InApp.gameObject, iTween.Hash("x", 1, "y", 1, "time",1f, "delay" , 0.4, "easetype", iTween.EaseType.easeOutElastic));

		// ExtraBG is only faded here and never scaled, so its scale stays whatever it already is.
		AlphaScript.AlphFade(ExtraBG, 1, 0.5f, 0, iTween.EaseType.linear, true );
	}
	
	
	
	
	public void Store_Out()
	{
		
		AlphaScript.AlphFade(BG.gameObject, 0, 0.5f, 0, iTween.EaseType.linear, true );
		
		AlphaScript.AlphFade( Ttl.gameObject, 0, 0.5f, 0, iTween.EaseType.linear, true );

		iTween.ScaleTo(Ttl.gameObject, iTween.Hash("x", 0, "y", 0, "time",0.5f, "delay", 0,  "easetype", iTween.EaseType.easeOutBounce));

		iTween.ScaleTo(txt_StoreNewTitle.gameObject, iTween.Hash("x", 0, "y", 0, "time",0.5f, "delay", 0,  "easetype", iTween.EaseType.easeOutBounce));

		iTween.ScaleTo(Icon, iTween.Hash("x",0, "y",0, "time",0.5f,"delay",0,"easetype", iTween.EaseType.easeOutElastic));
		
		// The back button slides out over 1 s, twice as long as the other exit steps.
		iTween.MoveTo(Btn_Back, iTween.Hash("x", -1500, "time",1, "islocal", true, "delay", 0,"easetype", iTween.EaseType.easeOutExpo));
		
		// All three panels shrink together, with no delay.
		iTween.ScaleTo(Panel_UnlckBikes.gameObject, iTween.Hash("x", 0, "y", 0, "time",0.5f, "delay" , 0, "easetype", iTween.EaseType.easeOutElastic));
		iTween.ScaleTo(Panel_UnlckLevels.gameObject, iTween.Hash("x", 0, "y", 0, "time",0.5f,  "delay" , 0,  "easetype", iTween.EaseType.easeOutElastic));
		iTween.ScaleTo(Panel_BikesNlevels.gameObject, iTween.Hash("x", 0, "y", 0, "time",0.5f,  "delay" , 0,  "easetype", iTween.EaseType.easeOutElastic));
		
		iTween.ScaleTo(Text_InApp.gameObject, iTween.Hash("x", 0, "y", 0, "time",0.5f, "delay" , 0,  "easetype", iTween.EaseType.easeOutElastic));
		AlphaScript.AlphFade(ExtraBG, 0, 0.5f, 0, iTween.EaseType.linear, true );
	}
}
