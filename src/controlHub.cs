using System;
using UnityEngine;

/// <summary>
/// The race's control hub on "gameScenario": keyboardControls writes the rider's input here, the
/// bike reads it, and the revive offer and the level-failed page are opened from here.
/// </summary>
public class controlHub : MonoBehaviour
{
	public float Vertical, Horizontal, VerticalMassShift, HorizontalMassShift;
	public bool rearBrakeOn, restartBike, fullRestartBike, reverse, ESPMode, startRace, ismobilecontrolsEnable;
	public int speedval;
	public Transform responTolookAt;
	// watchvedioRespornv: the revive offer is open; watchvedoResornCallback: its video was watched.
	public bool watchvedioRespornv, watchvedoResornCallback;
	public GameObject WatchVedioPopUp;
	public GameObject LevelFailedPage;

	public static event Action HurtClipEvent;
	public static event Action RespawnEvent;

	/// <summary>
	/// Called by the bike when the rider falls: the hurt sound, then the revive offer.
	/// </summary>
	public void RiderFell()
	{
		if (HurtClipEvent != null)
			HurtClipEvent();
		watchvedioRespornv = true;
		WatchVedioPopUp.SetActive(true);
	}

	void Update()
	{
		// The rewarded video was watched: the rider goes back into the race.
		if (watchvedoResornCallback)
		{
			watchvedioRespornv = false;
			watchvedoResornCallback = false;
			WatchVedioPopUp.SetActive(false);
			if (RespawnEvent != null)
				RespawnEvent();
		}
	}

	public void LevelFailed()
	{
		LevelFailedPage.SetActive(true);
		Tween_LCmy.myScript.LC_In();
		Tween_LCmy.myScript.LFBtn_In();
	}
}
