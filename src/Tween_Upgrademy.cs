/*
 * Animates a group of upgrade-screen controls in and out with iTween and AlphaScript. Upgrade_In
 * activates Panel_Upgrades first so its slide can play, then moves, scales, spins and fades the
 * other objects into their on-screen state. Upgrade_Out hides UnlockAllBikes at once and sends
 * everything to x of plus or minus 1500 or to scale zero. The panel's exit tween names UpgradesOut
 * as its completion callback, which deactivates the panel after it has left, so the two methods
 * share that panel's active state between them. Awake publishes the instance in the static
 * myScript for callers elsewhere.
 */
using UnityEngine;
using UnityEngine.UI;

public class Tween_Upgrademy : MonoBehaviour 
	{
	
	/// <summary>
	/// Null until an instance has run Awake; if several exist, the last to wake is kept.
	/// </summary>
	public static Tween_Upgrademy myScript;
	public GameObject Ttl, Btn_Back, Icon, Btn_Next;
	public GameObject Btn_Buy;
	public GameObject Panel_Bikes, Panel_Upgrades, Panel_BikeDetails;
	public GameObject DownBar;
	public GameObject Btn_NextBike, Btn_PrevBike;
	public GameObject BikeLock;
	public GameObject Panel_Coins;
	public Text txt_UpgateCoinsTotal_top;

	public GameObject UnlockAllBikes;

		
	void Awake()
		{
		myScript = this;
		}
		
	
		
		/* Upgrade Show Functions  */
		
		public void Upgrade_In()
		{
		
		AlphaScript. AlphFade(Ttl.gameObject, 1, 2, 0f, iTween.EaseType.linear, true );
		iTween.ScaleTo(Ttl.gameObject, iTween.Hash("x",1, "y",1.1, "time", 1, "delay", 0, "easetype", iTween.EaseType.easeOutBounce));
		
		iTween.MoveTo(Btn_Back.gameObject, iTween.Hash("x", -475, "time", 1, "islocal", true,"delay", 0, "easetype", iTween.EaseType.easeOutExpo));
		
		iTween.MoveTo(Icon.gameObject, iTween.Hash("x", 478.7, "time", 1, "islocal", true,"delay", 0, "easetype", iTween.EaseType.easeOutExpo));

		// Reactivates the panel that UpgradesOut switched off on the last exit; without this the
		// slide to -470 would not be seen.
		Panel_Upgrades.gameObject.SetActive(true);
		// The panel starts 0.2 s after the title and buttons and arrives at 1.2 s.
		iTween.MoveTo(Panel_Upgrades.gameObject, iTween.Hash("x", -470, "time", 1, "islocal", true,"delay", 0.2, "easetype", iTween.EaseType.easeOutExpo));


		
		AlphaScript. AlphFade(DownBar.gameObject, 1, 1,0f, iTween.EaseType.linear, true );
		iTween.MoveTo(DownBar.gameObject, iTween.Hash("x", 0, "time", 1, "islocal", true,"delay", 0, "easetype", iTween.EaseType.easeOutExpo));

		// RotateFrom starts the panel from local z 270 and turns it back to the rotation it had
		// when called, over 0.5 s, while the matching ScaleTo grows it, so it spins in.
		iTween.RotateFrom(Panel_BikeDetails.gameObject, iTween.Hash("z", 270, "time", 0.5f, "islocal", true, "delay", 0.2, "easetype", iTween.EaseType.linear));
		iTween.ScaleTo(Panel_BikeDetails.gameObject, iTween.Hash("x", 1, "y", 1, "time", 0.5f, "delay", 0.2, "easetype", iTween.EaseType.linear));

		iTween.MoveTo(Panel_Bikes.gameObject, iTween.Hash("x", -120, "time", 1, "islocal", true,"delay", 0, "easetype", iTween.EaseType.easeOutExpo));

		iTween.MoveTo(Btn_Next.gameObject, iTween.Hash("x", 384, "time", 1, "islocal", true,"delay", 0, "easetype", iTween.EaseType.easeOutExpo));
		// An x scale of -1 mirrors Btn_NextBike horizontally, while Btn_PrevBike uses +1; both end
		// 1.1 tall.
		iTween.ScaleTo(Btn_NextBike.gameObject, iTween.Hash("x", -1, "y", 1.1, "time", 0.5f, "delay", 0.2, "easetype", iTween.EaseType.linear));
		iTween.ScaleTo(Btn_PrevBike.gameObject, iTween.Hash("x", 1, "y", 1.1, "time", 0.5f, "delay", 0.2, "easetype", iTween.EaseType.linear));

		iTween.ScaleTo(Btn_Buy.gameObject, iTween.Hash("x", 1, "y", 1, "time", 0.5f, "delay", 0.2, "easetype", iTween.EaseType.linear));
		// Btn_Next gets both the slide to 384 above and this scale to 1, so it grows while moving
		// in.
		iTween.ScaleTo(Btn_Next.gameObject, iTween.Hash("x", 1, "y", 1, "time", 0.5f, "delay", 0.2, "easetype", iTween.EaseType.linear));

		AlphaScript. AlphFade(BikeLock.gameObject, 0.55f, 2, 0f, iTween.EaseType.linear, true );
		iTween.ScaleTo(Panel_Coins.gameObject, iTween.Hash("x", 1, "y", 1, "time", 0.5f, "delay", 0.2, "easetype", iTween.EaseType.linear));





		}
		
		/* Upgrade Hide Functions  */
		
		public void Upgrade_Out()
		{

		// UnlockAllBikes is switched off immediately rather than animated; Upgrade_In never
		// switches it back on.
		UnlockAllBikes.SetActive(false);
		
		AlphaScript. AlphFade(Ttl, 0, 0.5f, 0f, iTween.EaseType.linear, true );
		iTween.ScaleTo(Ttl.gameObject, iTween.Hash("x",0, "y",0, "time", 0.5f, "delay", 0, "easetype", iTween.EaseType.easeOutBounce));
		
		// Exits mostly take 0.5 s with no delay; Panel_Upgrades and Panel_BikeDetails keep a 0.2 s
		// delay and end at 1.2 s and 0.7 s.
		iTween.MoveTo(Btn_Back.gameObject, iTween.Hash("x", -1500, "time", 0.5f, "islocal", true,"delay", 0, "easetype", iTween.EaseType.easeOutExpo));
		iTween.MoveTo(Icon.gameObject, iTween.Hash("x", 1500, "time", 0.5f, "islocal", true,"delay", 0, "easetype", iTween.EaseType.easeOutExpo));

		// The panel is deactivated once its slide ends, since components on an inactive object do
		// not update.
		iTween.MoveTo(Panel_Upgrades.gameObject, iTween.Hash("x", -1500, "time", 1, "islocal", true,"delay", 0.2, "easetype", iTween.EaseType.easeOutExpo, "oncomplete", "UpgradesOut", "oncompletetarget", gameObject));

		AlphaScript. AlphFade(DownBar.gameObject, 0, 0.5f, 0f, iTween.EaseType.linear, true );
		iTween.MoveTo(DownBar.gameObject, iTween.Hash("x", -1500, "time", 0.5f, "islocal", true,"delay", 0, "easetype", iTween.EaseType.easeOutExpo));


		// Only the scale is tweened on exit; the rotation left by the entry spin is not touched.
		iTween.ScaleTo(Panel_BikeDetails.gameObject, iTween.Hash("x", 0 , "y", 0, "time", 0.5f, "delay", 0.2, "easetype", iTween.EaseType.linear));


		iTween.MoveTo(Panel_Bikes.gameObject, iTween.Hash("x", -1500, "time", 0.5f, "islocal", true,"delay", 0, "easetype", iTween.EaseType.easeOutExpo));
		
		iTween.MoveTo(Btn_Next.gameObject, iTween.Hash("x", 1500, "time", 0.5f, "islocal", true,"delay", 0, "easetype", iTween.EaseType.easeOutExpo));
		// Shrinking both arrows to zero also clears the -1 mirror, which Upgrade_In sets again.
		iTween.ScaleTo(Btn_NextBike.gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.5f, "delay", 0, "easetype", iTween.EaseType.linear));
		iTween.ScaleTo(Btn_PrevBike.gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.5f, "delay", 0, "easetype", iTween.EaseType.linear));

		AlphaScript. AlphFade(BikeLock.gameObject, 0f, 0.5f, 0f, iTween.EaseType.linear, true );
		iTween.ScaleTo(Btn_Buy.gameObject, iTween.Hash("x", 0, "y", 0 , "time", 0.5f,"delay",0, "easetype", iTween.EaseType.linear));
		iTween.ScaleTo(Btn_Next.gameObject, iTween.Hash("x", 0, "y", 0 , "time", 0.5f,"delay",0, "easetype", iTween.EaseType.linear));
		iTween.ScaleTo(Panel_Coins.gameObject, iTween.Hash("x", 0, "y", 0, "time", 0.5f, "delay", 0, "easetype", iTween.EaseType.linear));

		}

		/// <summary>
		/// iTween reaches this by name through the oncomplete string in Upgrade_Out, so renaming it
		/// stops the panel from being deactivated. It runs about 1.2 s after Upgrade_Out is called.
		/// </summary>
		void UpgradesOut()
		{
		Panel_Upgrades.gameObject.SetActive(false);
		}

	}
