/*
 * Shows and hides a panel made of a title, top bar, icon, eight pack items and an extra
 * background. DB_In grows and fades each part in on a staggered schedule. DB_Out shrinks and fades
 * all of them together in half a second. Both methods read Packs[0] to Packs[7] directly, so the
 * array needs at least eight entries. Awake publishes the instance through the static myScript.
 */
using UnityEngine;

public class Tween_DBmy : MonoBehaviour 
{
	public static Tween_DBmy myScript;
	
	public GameObject Ttl;
	public GameObject TopBar;
	public GameObject Icon;
	public GameObject[] Packs;
	public GameObject ExtraBG;


	void Awake () 
	{
		myScript = this;
	}

	void Start () 
	{
		
	}

	public void DB_In ()
	{
		AlphaScript.AlphFade(Ttl.gameObject, 1f, 1f, 0f, iTween.EaseType.easeInQuad, true);
		AlphaScript.AlphFade(TopBar.gameObject, 1f, 1f, 0f, iTween.EaseType.easeInQuad, true);
		// The bar slides to local x 0 with an elastic overshoot. DB_Out sends it back to -1500, so
		// the two methods rely on that off-screen start.
		iTween.MoveTo(TopBar.gameObject, iTween.Hash("x", 0,"time", 1,"islocal", true ,"delay", 0,"easetype", iTween.EaseType.easeOutElastic));

		// ScaleTo sets only x and y, leaving z untouched, so items shrunk to zero by DB_Out grow
		// back in place here.
		iTween.ScaleTo(Ttl.gameObject, iTween.Hash("x",1,"y", 1,"time", 1.0f,"delay", 0,"easetype", iTween.EaseType.easeOutQuint));
		iTween.ScaleTo(Icon.gameObject, iTween.Hash("x",1,"y", 1,"time", 1.0f,"delay", 0.75,"easetype", iTween.EaseType.spring));
		// Packs start 0.1 s apart, from 0.5 s up to 1.2 s. With one-second tweens, the last pack
		// settles at 2.2 s, the end of the whole intro.
		iTween.ScaleTo(Packs[0].gameObject, iTween.Hash("x",1,"y", 1,"time", 1,"delay", 0.5,"easetype", iTween.EaseType.spring));
		iTween.ScaleTo(Packs[1].gameObject, iTween.Hash("x",1,"y", 1,"time", 1,"delay", 0.6,"easetype", iTween.EaseType.spring));
		iTween.ScaleTo(Packs[2].gameObject, iTween.Hash("x",1,"y", 1,"time", 1,"delay", 0.7,"easetype", iTween.EaseType.spring));
		iTween.ScaleTo(Packs[3].gameObject, iTween.Hash("x",1,"y", 1,"time", 1,"delay", 0.8,"easetype", iTween.EaseType.spring));
		iTween.ScaleTo(Packs[4].gameObject, iTween.Hash("x",1,"y", 1,"time", 1,"delay", 0.9,"easetype", iTween.EaseType.spring));
		iTween.ScaleTo(Packs[5].gameObject, iTween.Hash("x",1,"y", 1,"time", 1,"delay", 1,"easetype", iTween.EaseType.spring));
		iTween.ScaleTo(Packs[6].gameObject, iTween.Hash("x",1,"y", 1,"time", 1,"delay", 1.1,"easetype", iTween.EaseType.spring));
		iTween.ScaleTo(Packs[7].gameObject, iTween.Hash("x",1,"y", 1,"time", 1,"delay", 1.2,"easetype", iTween.EaseType.spring));
		// The background starts growing at 0.6 s, overlapping the pack cascade, while its alpha
		// begins rising at once.
		iTween.ScaleTo(ExtraBG.gameObject, iTween.Hash("x",1,"y", 1,"time", 1.0f,"delay", 0.6,"easetype", iTween.EaseType.spring));

		AlphaScript.AlphFade(ExtraBG.gameObject, 1f, 0.75f, 0f, iTween.EaseType.easeInQuad, true);
	}

	public void DB_Out ()
	{
		// Every part is hidden with zero delay, so the exit is simultaneous instead of mirroring
		// the staggered entry.
		AlphaScript.AlphFade(Ttl.gameObject, 0f, 0.5f, 0f, iTween.EaseType.easeInQuad, true);
		AlphaScript.AlphFade(TopBar.gameObject, 0f, 0.5f, 0f, iTween.EaseType.easeInQuad, true);
		// Returning to local x -1500 restores the start point that DB_In's slide to 0 expects.
		iTween.MoveTo(TopBar.gameObject, iTween.Hash("x", -1500,"time", 0.5,"islocal", true ,"delay", 0,"easetype", iTween.EaseType.easeOutElastic));

		iTween.ScaleTo(Ttl.gameObject, iTween.Hash("x",0,"y", 0,"time", 0.5f,"delay", 0,"easetype", iTween.EaseType.easeOutQuint));
		iTween.ScaleTo(Icon.gameObject, iTween.Hash("x",0,"y", 0,"time", 0.5f,"delay", 0,"easetype", iTween.EaseType.spring));
		iTween.ScaleTo(Packs[0].gameObject, iTween.Hash("x",0,"y", 0,"time", 0.5,"delay", 0,"easetype", iTween.EaseType.spring));
		iTween.ScaleTo(Packs[1].gameObject, iTween.Hash("x",0,"y", 0,"time", 0.5,"delay", 0,"easetype", iTween.EaseType.spring));
		iTween.ScaleTo(Packs[2].gameObject, iTween.Hash("x",0,"y", 0,"time", 0.5,"delay", 0,"easetype", iTween.EaseType.spring));
		iTween.ScaleTo(Packs[3].gameObject, iTween.Hash("x",0,"y", 0,"time", 0.5,"delay", 0,"easetype", iTween.EaseType.spring));
		iTween.ScaleTo(Packs[4].gameObject, iTween.Hash("x",0,"y", 0,"time", 0.5,"delay", 0,"easetype", iTween.EaseType.spring));
		iTween.ScaleTo(Packs[5].gameObject, iTween.Hash("x",0,"y", 0,"time", 0.5,"delay", 0,"easetype", iTween.EaseType.spring));
		iTween.ScaleTo(Packs[6].gameObject, iTween.Hash("x",0,"y", 0,"time", 0.5,"delay", 0,"easetype", iTween.EaseType.spring));
		iTween.ScaleTo(Packs[7].gameObject, iTween.Hash("x",0,"y", 0,"time", 0.5,"delay", 0,"easetype", iTween.EaseType.spring));
		iTween.ScaleTo(ExtraBG.gameObject, iTween.Hash("x",0,"y", 0,"time", 0.5f,"delay", 0,"easetype", iTween.EaseType.spring));

		AlphaScript.AlphFade(ExtraBG.gameObject, 0f, 0.5f, 0f, iTween.EaseType.easeInQuad, true);

	}		
}
