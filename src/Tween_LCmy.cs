/*
 * Drives two result screens. LC_In builds the shared background, bars and panels on a timeline of
 * about 3.25 s. LCBtn_In or LFBtn_In then grows the matching set of buttons. The button delays of
 * 1.9 to 2.6 s assume the button method is called at about the same moment as LC_In. Awake
 * publishes the instance through the static myScript.
 */
using UnityEngine;

public class Tween_LCmy : MonoBehaviour 
{
	public static Tween_LCmy myScript;

	public GameObject AlphaBG;
	public GameObject Ttl;
	public GameObject TopBar;
	public GameObject DownBar;
	public GameObject Icon;
	public GameObject Panle_LevelBar;
	public GameObject Panel_Alpha;
	public GameObject Panel_TS;
	public GameObject Panel_TD;
	public GameObject Panel_CO;
	public GameObject Panel_HS;
	public GameObject Panel_OD;
	public GameObject Panel_MS;
	public GameObject Panel_TC;
	public GameObject Btn_Next;
	public GameObject Btn_Home;
	public GameObject Btn_Doublereward;
	public GameObject Btn_Retry;
	public GameObject Btn_Share;
	public GameObject Btn_MG;
	public GameObject Btn_RetryLF;
	public GameObject Btn_HomeLF;
	public GameObject Btn_MGLF;
	public GameObject GlassCrack;
	public GameObject TotalCons_Top;
	public GameObject FreeBtnLF, Share_Btn,ShareBtn_Fail,Btn_like_lc;

	void Awake () 
	{
		myScript = this;
	}

	void OnEnable () 
	{

	}


	public void LC_In ()
	{
		// The backdrop is activated before fading, because a fade on an inactive object would not
		// be visible.
		AlphaBG.gameObject.SetActive(true);
		AlphaScript.AlphFade(AlphaBG.gameObject, 1f, 1f, 0f, iTween.EaseType.easeInQuad, true);

		// The title fades over 2 s while its scale settles in 1 s. It is scaled to (1, 1.1), so it
		// ends slightly taller than it is wide.
		AlphaScript.AlphFade(Ttl.gameObject, 1f, 2f, 0f, iTween.EaseType.easeInQuad, true);

		iTween.ScaleTo(Ttl.gameObject, iTween.Hash("x", 1,"y", 1.1,"time", 1.0f,"delay", 0,"easetype", iTween.EaseType.easeOutQuint));
		AlphaScript.AlphFade(TopBar.gameObject, 1f, 1f, 0f, iTween.EaseType.easeInQuad, true);
		AlphaScript.AlphFade(DownBar.gameObject, 1f, 1f, 0f, iTween.EaseType.easeInQuad, true);
		// Both bars slide to local x 0 with an elastic overshoot, which assumes they start off to
		// one side.
		iTween.MoveTo(TopBar.gameObject, iTween.Hash("x", 0,"time", 1,"islocal", true ,"delay", 0,"easetype", iTween.EaseType.easeOutElastic));
		iTween.MoveTo(DownBar.gameObject, iTween.Hash("x", 0,"time", 1,"islocal", true ,"delay", 0,"easetype", iTween.EaseType.easeOutElastic));
		iTween.ScaleTo(Icon.gameObject, iTween.Hash("x",1,"y", 1,"time", 1.0f,"delay", 0.75,"easetype", iTween.EaseType.spring));
		// The level bar's resting x is -110, not 0 like the other sliding parts.
		iTween.MoveTo(Panle_LevelBar.gameObject, iTween.Hash("x", -110,"time", 1,"islocal", true ,"delay", 0,"easetype", iTween.EaseType.easeOutElastic));

		AlphaScript.AlphFade(Panel_Alpha.gameObject, 1f, 1f, 0f, iTween.EaseType.easeInQuad, true);
		// The panels appear in sequence: a scale at 1 s, then slides at 1.2, 1.5, 1.7, 1.9 and 2.1
		// s, each lasting 0.5 s. Panel_TC and TotalCons_Top grow together at 2.25 s, finishing at
		// 3.25 s.
		iTween.ScaleTo(Panel_TS.gameObject, iTween.Hash("x", 1,"y", 1,"time", 1.0f,"delay", 1,"easetype", iTween.EaseType.spring));
		iTween.MoveTo(Panel_TD.gameObject, iTween.Hash("x", 0,"time", 0.5,"islocal", true ,"delay", 1.2,"easetype", iTween.EaseType.easeOutElastic));
		iTween.MoveTo(Panel_CO.gameObject, iTween.Hash("x", 0,"time", 0.5,"islocal", true ,"delay", 1.5,"easetype", iTween.EaseType.easeOutElastic));
		iTween.MoveTo(Panel_HS.gameObject, iTween.Hash("x", 0,"time", 0.5,"islocal", true ,"delay", 1.7,"easetype", iTween.EaseType.easeOutElastic));
		iTween.MoveTo(Panel_OD.gameObject, iTween.Hash("x", 0,"time", 0.5,"islocal", true ,"delay", 1.9,"easetype", iTween.EaseType.easeOutElastic));
		iTween.MoveTo(Panel_MS.gameObject, iTween.Hash("x", 0,"time", 0.5,"islocal", true ,"delay", 2.1,"easetype", iTween.EaseType.easeOutElastic));
		iTween.ScaleTo(Panel_TC.gameObject, iTween.Hash("x", 1,"y", 1,"time", 1.0f,"delay", 2.25,"easetype", iTween.EaseType.spring));
		iTween.ScaleTo(TotalCons_Top.gameObject, iTween.Hash("x", 1,"y", 1,"time", 1.0f,"delay", 2.25,"easetype", iTween.EaseType.spring));
	}

	public void LCBtn_In ()
	{
		// Buttons grow between 1.9 and 2.6 s. Home and MG share 2.2 s, and Next and like share 2.6
		// s.
		iTween.ScaleTo(Btn_Home.gameObject, iTween.Hash("x",1,"y", 1,"time", 1f,"delay", 2.2,"easetype", iTween.EaseType.spring));
		// The double-reward button is switched on by SetActive after 2 s instead of being scaled,
		// so its look depends on its own prefab state. It is invoked by name, so renaming
		// EnableDoubleReward silently breaks it.
		Invoke("EnableDoubleReward", 2.0f);
		iTween.ScaleTo(Share_Btn.gameObject, iTween.Hash("x", 1,"y", 1.1,"time", 1.0f,"delay", 1.9,"easetype", iTween.EaseType.easeOutQuint));
		iTween.ScaleTo(Btn_Retry.gameObject, iTween.Hash("x",1,"y", 1,"time", 1f,"delay", 2.5,"easetype", iTween.EaseType.spring));
		iTween.ScaleTo(Btn_Share.gameObject, iTween.Hash("x",1,"y", 1,"time", 1f,"delay", 2.3,"easetype", iTween.EaseType.spring));
		iTween.ScaleTo(Btn_MG.gameObject, iTween.Hash("x",1,"y", 1,"time", 1f,"delay", 2.2,"easetype", iTween.EaseType.spring));
		iTween.ScaleTo(Btn_Next.gameObject, iTween.Hash("x",1,"y", 1,"time", 1f,"delay", 2.6,"easetype", iTween.EaseType.spring));
		iTween.ScaleTo(Btn_like_lc.gameObject, iTween.Hash("x", 1,"y", 1,"time", 1.0f,"delay", 2.6,"easetype", iTween.EaseType.spring));
	}

	public void LFBtn_In ()
	{
		// This button set has no Next button. Every button starts at 2.2 s except retry at 2.5 s,
		// matching the retry timing in LCBtn_In.
		iTween.ScaleTo(Btn_HomeLF.gameObject, iTween.Hash("x",1,"y", 1,"time", 1f,"delay", 2.2,"easetype", iTween.EaseType.spring));
		iTween.ScaleTo(Btn_RetryLF.gameObject, iTween.Hash("x",1,"y", 1,"time", 1f,"delay", 2.5,"easetype", iTween.EaseType.spring));
		iTween.ScaleTo(Btn_MGLF.gameObject, iTween.Hash("x",1,"y", 1,"time", 1f,"delay", 2.2,"easetype", iTween.EaseType.spring));
		iTween.ScaleTo(FreeBtnLF.gameObject, iTween.Hash("x",1,"y", 1,"time", 1f,"delay", 2.2,"easetype", iTween.EaseType.spring));
		iTween.ScaleTo(ShareBtn_Fail.gameObject, iTween.Hash("x",1,"y", 1,"time", 1f,"delay", 2.2,"easetype", iTween.EaseType.spring));
	}

	void EnableDoubleReward()
	{
		Btn_Doublereward.SetActive (true);
	}
}
