/*
 * Animates the coin packs screen in and out. Packs_In fades and grows the background, slides the
 * top bar and back button into place, and bounces the title. It then pops five pack panels in at
 * 0.1 s steps, followed by the text, the coin display and the extra background. Packs_Out reverses
 * each step in half a second, except for the back button, which takes a full second.
 */
using UnityEngine;
using UnityEngine.UI;

public class Tween_Packs1my : MonoBehaviour {


	/// <summary>
	/// Assigned in Awake; other scripts call Packs_In and Packs_Out through it.
	/// </summary>
	public static  Tween_Packs1my myScript;

	public GameObject Ttl;

	public GameObject BG;

	public GameObject Btn_Back;

	public GameObject TopBar;

	public GameObject Icon;

	public GameObject Pack1;

	public GameObject Pack2;

	public GameObject Pack3;

	public GameObject Pack4;

	public GameObject Pack5;

	public GameObject Text_InApp;

	public GameObject Coins;


	public GameObject ExtraBG;


	public Text txt_TotalCoin_PacksUpgrade;

	void Awake()
	{
		myScript=this;
		}

	public void Packs_In()
		
	{
		// The background gets 0.975f and 0.5f as its second and third AlphFade arguments, where
		// the title and top bar get 1 and 1.
		AlphaScript.AlphFade(BG.gameObject, 0.975f, 0.5f, 0, iTween.EaseType.linear, true );
		iTween.ScaleTo(BG.gameObject, iTween.Hash("x", 1, "y", 1, "time",1f,"delay",0,  "easetype", iTween.EaseType.easeOutElastic));
		
		AlphaScript.AlphFade( Ttl.gameObject, 1, 1, 0, iTween.EaseType.linear, true );
		
		AlphaScript.AlphFade(TopBar.gameObject, 1, 1, 0, iTween.EaseType.linear, true );
		// Only the local x moves: to 0 here, and to -1500 in Packs_Out.
		iTween.MoveTo(TopBar, iTween.Hash("x", 0, "time",1, "islocal", true, "delay", 0,"easetype", iTween.EaseType.easeOutExpo));
		
		iTween.ScaleTo(Ttl.gameObject, iTween.Hash("x", 1, "y", 1, "time", 1f, "delay", 0, "easetype", iTween.EaseType.easeOutBounce));
		iTween.ScaleTo(Icon, iTween.Hash("x",1, "y",1, "time",1f,"delay",0.75,"easetype", iTween.EaseType.easeOutElastic));
		
		// -475 is the same back-button x used on the options and store screens.
		iTween.MoveTo(Btn_Back, iTween.Hash("x", -475, "time",1, "islocal", true, "delay", 0,"easetype", iTween.EaseType.easeOutExpo));
		
		
		
		// The packs stop at 0.8 scale, not 1, and start 0.1 s apart, from 0.1 s to 0.5 s. Nothing
		// resets them to zero first, so they grow from whatever scale they already hold.
		iTween.ScaleTo(Pack1.gameObject, iTween.Hash("x", 0.8, "y", 0.8, "time", 1, "delay" , 0.1, "easetype", iTween.EaseType.easeOutElastic));
		iTween.ScaleTo(Pack2.gameObject, iTween.Hash("x", 0.8, "y", 0.8, "time",1,  "delay" , 0.2, "easetype", iTween.EaseType.easeOutElastic));
		iTween.ScaleTo(Pack3.gameObject, iTween.Hash("x", 0.8, "y", 0.8, "time", 1, "delay" , 0.3,  "easetype", iTween.EaseType.easeOutElastic));
		iTween.ScaleTo(Pack4.gameObject, iTween.Hash("x", 0.8, "y", 0.8, "time", 1, "delay" , 0.4,  "easetype", iTween.EaseType.easeOutElastic));
		iTween.ScaleTo(Pack5.gameObject, iTween.Hash("x", 0.8, "y", 0.8, "time", 1, "delay" , 0.5,  "easetype", iTween.EaseType.easeOutElastic));
			
		// These three start at 0.6 s, just after the last pack.
		iTween.ScaleTo(Text_InApp.gameObject, iTween.Hash("x", 1, "y", 1, "time", 1f, "delay" , 0.6, "easetype", iTween.EaseType.easeOutElastic));
		iTween.ScaleTo(Coins.gameObject, iTween.Hash("x", 1, "y", 1, "time",1f,  "delay" , 0.6, "easetype", iTween.EaseType.easeOutElastic));
		iTween.ScaleTo(ExtraBG.gameObject, iTween.Hash("x", 1, "y", 1, "time",1f,  "delay" , 0.6, "easetype", iTween.EaseType.easeOutElastic));
		// ExtraBG is grown above and also passed to AlphFade, with 0.75f where the other fades in
		// this method pass 0.5f or 1.
		AlphaScript.AlphFade(ExtraBG, 1, 0.75f, 0, iTween.EaseType.linear, true );

	}
	
	
	
	
	public void Packs_Out()
	{

		AlphaScript.AlphFade(TopBar.gameObject, 0, 0.5f, 0, iTween.EaseType.linear, true );
		iTween.MoveTo(TopBar, iTween.Hash("x", -1500, "time", 0.5, "islocal", true, "delay", 0,"easetype", iTween.EaseType.easeOutExpo));
		
		AlphaScript.AlphFade(BG.gameObject, 0, 0.5f, 0, iTween.EaseType.linear, true );
		iTween.ScaleTo(BG.gameObject, iTween.Hash("x", 0, "y", 0, "time",0.5f,"delay",0,  "easetype", iTween.EaseType.easeOutElastic));
		
		AlphaScript.AlphFade( Ttl.gameObject, 0, 0.5f, 0, iTween.EaseType.linear, true );
		iTween.ScaleTo(Ttl.gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.5f, "delay", 0, "easetype", iTween.EaseType.easeOutBounce));
		iTween.ScaleTo(Icon, iTween.Hash("x",0, "y",0, "time",0.5f,"delay",0,"easetype", iTween.EaseType.easeOutElastic));

		// The back button takes 1 s to slide away, while every other exit step takes 0.5 s.
		iTween.MoveTo(Btn_Back, iTween.Hash("x", -1500, "time",1, "islocal", true, "delay", 0,"easetype", iTween.EaseType.easeOutExpo));
		
		
		
		// All the packs shrink together, with no stagger.
		iTween.ScaleTo(Pack1.gameObject, iTween.Hash("x", 0, "y", 0, "time",0.5f,  "delay" , 0,  "easetype", iTween.EaseType.easeOutElastic));
		iTween.ScaleTo(Pack2.gameObject, iTween.Hash("x", 0, "y", 0, "time",0.5f,  "delay" , 0,  "easetype", iTween.EaseType.easeOutElastic));
		iTween.ScaleTo(Pack3.gameObject, iTween.Hash("x", 0, "y", 0, "time",0.5f,  "delay" , 0,  "easetype", iTween.EaseType.easeOutElastic));
		iTween.ScaleTo(Pack4.gameObject, iTween.Hash("x", 0, "y", 0, "time",0.5f,  "delay" , 0,  "easetype", iTween.EaseType.easeOutElastic));
		iTween.ScaleTo(Pack5.gameObject, iTween.Hash("x", 0, "y", 0, "time",0.5f,  "delay" , 0,  "easetype", iTween.EaseType.easeOutElastic));
		
		iTween.ScaleTo(Text_InApp.gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.5f,  "delay" , 0, "easetype", iTween.EaseType.easeOutElastic));
		iTween.ScaleTo(Coins.gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.5f,  "delay" , 0, "easetype", iTween.EaseType.easeOutElastic));
		iTween.ScaleTo(ExtraBG.gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.5f, "delay" , 0, "easetype", iTween.EaseType.easeOutElastic));
		// Mirrors the ExtraBG fade in Packs_In, using 0 and 0.5f.
		AlphaScript.AlphFade(ExtraBG, 0, 0.5f, 0, iTween.EaseType.linear, true );

	}
}
