/*
 * Animates a set of UI objects in and out with iTween and AlphaScript calls. Awake publishes the
 * instance in the static myScript so other code can trigger Themes_In and Themes_Out. Themes_In
 * slides buttons and icon panels to on-screen local x positions and pops the four Panel_ objects
 * and three time buttons to full size on a staggered schedule. Themes_Out sends the same objects
 * to x of plus or minus 1500 or scales them to zero. Every tween is started at the call, so the
 * visible order comes only from each tween's delay.
 */
using UnityEngine;

public class Tween_Themesmy : MonoBehaviour
{

    /// <summary>
    /// Holds the instance whose Awake ran last; it is null until some instance has run Awake.
    /// </summary>
    public static Tween_Themesmy myScript;
    /// <summary>
    /// Each method tweens every one of these objects, so each must be assigned before Themes_In or
    /// Themes_Out is called.
    /// </summary>
    public GameObject BG_MissionSel, Ttl, Btn_Back, Icon, Btn_Next, Panel_Themes, Panel_City, Panel_Hw, Panel_Snow, Panel_Desert, Btn_Day, Btn_Evng, Btn_Night,Icon_Way;
    public GameObject Panel_IconsTheme, Panel_IconsThemeTime;
    void Awake()
    {
        myScript = this;
    }
    public void Themes_In()
    {
        // The title fades through AlphaScript while iTween scales it to 1 by 1.1, leaving it
        // slightly taller than wide.
        AlphaScript.AlphFade(Ttl.gameObject, 1, 2, 0, iTween.EaseType.linear, true);
        iTween.ScaleTo(Ttl.gameObject, iTween.Hash("x", 1, "y", 1.1, "time", 1, "delay", 0, "easetype", iTween.EaseType.easeOutBounce));

        // With islocal set, x is in the parent's local space, so -475 and 478.7 are offsets from
        // the parent's origin.
        iTween.MoveTo(Btn_Back.gameObject, iTween.Hash("x", -475, "time", 1, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutExpo));
        iTween.MoveTo(Icon.gameObject, iTween.Hash("x", 478.7, "time", 1, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutExpo));
        iTween.MoveTo(Btn_Next.gameObject, iTween.Hash("x", 384, "time", 1, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutExpo));
        // Delays step by 0.1 s, so City starts at 0.1 s and Desert at 0.4 s, and with a 1 s bounce
        // the last panel settles at 1.4 s.
        iTween.ScaleTo(Panel_City.gameObject, iTween.Hash("x", 1, "y", 1, "time", 1, "delay", 0.1f, "easetype", iTween.EaseType.easeOutBounce));
        iTween.ScaleTo(Panel_Hw.gameObject, iTween.Hash("x", 1, "y", 1, "time", 1, "delay", 0.2f, "easetype", iTween.EaseType.easeOutBounce));
        iTween.ScaleTo(Panel_Snow.gameObject, iTween.Hash("x", 1, "y", 1, "time", 1, "delay", 0.3f, "easetype", iTween.EaseType.easeOutBounce));
        iTween.ScaleTo(Panel_Desert.gameObject, iTween.Hash("x", 1, "y", 1, "time", 1, "delay", 0.4f, "easetype", iTween.EaseType.easeOutBounce));


        // The three time buttons continue the stagger at 0.5, 0.6 and 0.7 s and are spread to
        // -115, 0 and 115 around the centre.
        iTween.MoveTo(Btn_Day.gameObject, iTween.Hash("x", -115, "time", 1, "islocal", true, "delay", 0.5, "easetype", iTween.EaseType.easeOutExpo));
        iTween.MoveTo(Btn_Evng.gameObject, iTween.Hash("x", 0, "time", 1, "islocal", true, "delay", 0.6, "easetype", iTween.EaseType.easeOutExpo));
        iTween.MoveTo(Btn_Night.gameObject, iTween.Hash("x", 115, "time", 1, "islocal", true, "delay", 0.7, "easetype", iTween.EaseType.easeOutExpo));

        // Each time button's scale tween shares its move's delay, so it grows to 1.1 while sliding
        // out; Night finishes last at 1.7 s.
        iTween.ScaleTo(Btn_Day.gameObject, iTween.Hash("x", 1.1, "y", 1.1, "time", 1, "delay", 0.5, "easetype", iTween.EaseType.easeOutBounce));
        iTween.ScaleTo(Btn_Evng.gameObject, iTween.Hash("x", 1.1, "y", 1.1, "time", 1, "delay", 0.6, "easetype", iTween.EaseType.easeOutBounce));
        iTween.ScaleTo(Btn_Night.gameObject, iTween.Hash("x", 1.1, "y", 1.1, "time", 1, "delay", 0.7, "easetype", iTween.EaseType.easeOutBounce));
        AlphaScript.AlphFade(BG_MissionSel.gameObject, 0.5f, 1, 0, iTween.EaseType.linear, true);
        // The two icon panels slide in with no delay, alongside the back and next buttons.
        iTween.MoveTo(Panel_IconsTheme.gameObject, iTween.Hash("x", 82, "time", 1, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutExpo));
        iTween.MoveTo(Panel_IconsThemeTime.gameObject, iTween.Hash("x", 286, "time", 1, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutExpo));
    }
    /// <summary>
    /// Exit is faster: most moves and fades take 0.5 s with no delay, so everything leaves together
    /// instead of staggering. The objects stay active; they are only moved off or shrunk to zero.
    /// </summary>
    public void Themes_Out()
    {
        AlphaScript.AlphFade(Ttl.gameObject, 0, 0.5f, 0, iTween.EaseType.linear, true);
        AlphaScript.AlphFade(BG_MissionSel.gameObject, 0, 0.5f, 0, iTween.EaseType.linear, true);
        iTween.ScaleTo(Ttl.gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.5f, "delay", 0, "easetype", iTween.EaseType.easeOutBounce));

        // 1500 in local x lies well beyond the entry positions, sending the buttons off either
        // side.
        iTween.MoveTo(Btn_Back.gameObject, iTween.Hash("x", -1500, "time", 0.5f, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutExpo));
        iTween.MoveTo(Icon.gameObject, iTween.Hash("x", 1500, "time", 0.5f, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutExpo));
        iTween.MoveTo(Btn_Next.gameObject, iTween.Hash("x", 1500, "time", 0.5f, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutExpo));
        // The panels shrink over a full second, so they are still visible after the 0.5 s slides
        // have ended.
        iTween.ScaleTo(Panel_City.gameObject, iTween.Hash("x", 0, "y", 0, "time", 1, "delay", 0, "easetype", iTween.EaseType.easeOutBounce));
        iTween.ScaleTo(Panel_Hw.gameObject, iTween.Hash("x", 0, "y", 0, "time", 1, "delay", 0, "easetype", iTween.EaseType.easeOutBounce));
        iTween.ScaleTo(Panel_Snow.gameObject, iTween.Hash("x", 0, "y", 0, "time", 1, "delay", 0, "easetype", iTween.EaseType.easeOutBounce));
        iTween.ScaleTo(Panel_Desert.gameObject, iTween.Hash("x", 0, "y", 0, "time", 1, "delay", 0, "easetype", iTween.EaseType.easeOutBounce));

        // The time buttons move toward local x 0 while shrinking to nothing in 0.25 s, so they
        // vanish at the centre before their 0.5 s move ends.
        iTween.MoveTo(Btn_Day.gameObject, iTween.Hash("x", 0, "time", 0.5f, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutExpo));
        iTween.MoveTo(Btn_Evng.gameObject, iTween.Hash("x", 0, "time", 0.5f, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutExpo));
        iTween.MoveTo(Btn_Night.gameObject, iTween.Hash("x", 0, "time", 0.5f, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutExpo));

        iTween.ScaleTo(Btn_Day.gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.25f, "delay", 0, "easetype", iTween.EaseType.easeOutBounce));
        iTween.ScaleTo(Btn_Evng.gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.25f, "delay", 0, "easetype", iTween.EaseType.easeOutBounce));
        iTween.ScaleTo(Btn_Night.gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.25f, "delay", 0, "easetype", iTween.EaseType.easeOutBounce));
        // The icon panels leave over 1 s to x 1500, the same distance used for the right-hand
        // buttons.
        iTween.MoveTo(Panel_IconsTheme.gameObject, iTween.Hash("x", 1500, "time", 1, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutExpo));
        iTween.MoveTo(Panel_IconsThemeTime.gameObject, iTween.Hash("x", 1500, "time", 1, "islocal", true, "delay", 0, "easetype", iTween.EaseType.easeOutExpo));
    }
}
