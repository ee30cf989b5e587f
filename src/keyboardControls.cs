/*
 * Turns keyboard, touch-flag and accelerometer input into the shared controlHub values each frame
 * and runs the start countdown. Start caches controlHub from the "gameScenario" object and starts
 * LoseTime, which lowers timeLeft every 1.5 s; Update lights one signal per step and, once
 * timeLeft drops below 2, starts the race. In mobile mode the static flags set elsewhere drive
 * throttle and braking and FixedUpdate steers from device tilt; otherwise keys do.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.Collections.Generic;

public class keyboardControls : MonoBehaviour {
	GameObject ctrlHub;
	controlHub outsideControls;
	public Text txt_Speedval,txt_SpeedShadow;
	public GameObject SignalLightParent;
	public Image[] signalLIghts;
	public Sprite GreenImg;

	/// <summary>
	/// Set in Start, not Awake, so it is null for code reading it before this object's Start has
	/// run.
	/// </summary>
	public static keyboardControls _inst=null;
	float _horizontal;
	float _vertical;
	public static bool isForwardmove;
	public static bool isbreak;
	public static bool isLeftLean;
	public static bool isRightLean;
	// Use this for initialization
	void Start ()
	{
		_inst=this;
		ctrlHub = GameObject.Find ("gameScenario");
		outsideControls = ctrlHub.GetComponent<controlHub> ();
		StartCoroutine("LoseTime");
		// WaitForSeconds in LoseTime counts scaled time, so a time scale left at 0 would freeze
		// the countdown.
		Time.timeScale = 1;
		}
	
	// Update is called once per frame
	void Update ()
	{
		txt_Speedval.text=outsideControls.speedval.ToString();
		txt_SpeedShadow.text=txt_Speedval.text;
		if(!Input.GetKey(KeyCode.Alpha2))
		{
			// Forward throttle is divided by 1.112, so full forward is about 0.899. Reverse is
			// multiplied back and stays -1. Holding 2 skips this so the branch below can set a full 1.
			outsideControls.Vertical=Input.GetAxis ("Vertical")/1.112f;
			if(Input.GetAxis ("Vertical")<0)
			{
				outsideControls.Vertical=outsideControls.Vertical*1.112f;
				}
              
			}
        // The keyboard throttle above has already been written this frame; the mobile branch
        // overwrites it only when the forward or brake flag is set.
        if (outsideControls.ismobilecontrolsEnable)
        {
			if(isForwardmove && outsideControls.startRace)
				{
				// _vertical climbs 0.01 per frame and hits its 0.8 cap after 80 frames; scaled by
				// 1.112 that gives Vertical 0.8896, while mass shift moves forward 0.1 per frame
				// up to 1.
				_vertical+=0.01f;
				if (_vertical > 0.8f)
					{
					_vertical=0.8f;
					}
					outsideControls.Vertical=_vertical;
					outsideControls.Vertical=outsideControls.Vertical*1.112f;
					outsideControls.VerticalMassShift = outsideControls.VerticalMassShift + 0.1f;
					if(outsideControls.VerticalMassShift>1)
						outsideControls.VerticalMassShift=1;

				}
			else if (!isbreak)
				{
					_vertical=0;
				}
			else if (isbreak) 
			{
					// Braking subtracts 2 and any result below -1 becomes -2, so Vertical is
					// -2.224 from the first braking frame. Braking applies only while forward is
					// not held, because that test comes first.
					_vertical-=2f;
				if(_vertical<-1f)
					{
					_vertical=-2;
					}
					
				outsideControls.Vertical=_vertical;
					outsideControls.Vertical=outsideControls.Vertical*1.112f;
			}


			if (BikeControls_v.isFrntBreak) 
			{
					outsideControls.rearBrakeOn = true;
					outsideControls.VerticalMassShift = outsideControls.VerticalMassShift - 0.1f;

				if(outsideControls.VerticalMassShift<-1)
						outsideControls.VerticalMassShift=-1;
				} 
			else 
			{
				outsideControls.rearBrakeOn = false;
				}
			// With neither the forward flag nor the front-brake flag set, mass shift snaps back to
			// 0.
			if(!isForwardmove && !BikeControls_v.isFrntBreak)
				{
				outsideControls.VerticalMassShift=0;
				}
			}
		else
			{
			outsideControls.Horizontal=Input.GetAxis ("Horizontal");
			if(Input.GetKey(KeyCode.Alpha2))
			{
				outsideControls.Vertical=1;

			}
			
			if(Input.GetKey(KeyCode.F))
			{
					outsideControls.VerticalMassShift=outsideControls.VerticalMassShift+0.1f;
					if(outsideControls.VerticalMassShift>1)
						outsideControls.VerticalMassShift=1;
				}
			if(Input.GetKey(KeyCode.V))
			{
					outsideControls.VerticalMassShift=outsideControls.VerticalMassShift-0.1f;
					if(outsideControls.VerticalMassShift<-1)
						outsideControls.VerticalMassShift=-1;
				}
			// Holding both F and V adds then removes 0.1 in one frame; releasing both recentres to
			// 0.
			if(!Input.GetKey(KeyCode.F)&& !Input.GetKey(KeyCode.V))
				{
					outsideControls.VerticalMassShift=0;
				}
			

			
				
			if(Input.GetKey(KeyCode.X))
			{
				outsideControls.rearBrakeOn=true;

			}
			else
			{
				outsideControls.rearBrakeOn=false;
			}
			}
		// Unlike F and V, E and Q have no reset, so the sideways shift keeps its last value after
		// release, in both input modes.
		if(Input.GetKey(KeyCode.E))
			{
				outsideControls.HorizontalMassShift=outsideControls.HorizontalMassShift+0.1f;
					if(outsideControls.HorizontalMassShift>1)
						outsideControls.HorizontalMassShift=1;
			}
			if(Input.GetKey(KeyCode.Q))
			{
				outsideControls.HorizontalMassShift=outsideControls.HorizontalMassShift-0.1f;
					if(outsideControls.HorizontalMassShift<-1)
						outsideControls.HorizontalMassShift=-1;
			}
		// GetKeyDown fires only on the press frame, so one tap of Z flips ESPMode once.
		if (Input.GetKeyDown(KeyCode.Z)) 
			{
				if(outsideControls.ESPMode==false)
					outsideControls.ESPMode=true;
				else
					outsideControls.ESPMode=false;
				
			}
		if(BikeControls_v.is_restart)
			{
			outsideControls.restartBike=true;
			}
		else
			{
				outsideControls.restartBike=false;
			}
			if(Input.GetKey(KeyCode.RightShift))
			{
				
				outsideControls.fullRestartBike=true;
			}
			else
			{
				outsideControls.fullRestartBike=false;
			}
		// reverse is true only on the frame C is pressed and false on every other frame.
		if(Input.GetKeyDown(KeyCode.C))
		{
			outsideControls.reverse = true;
				
		}else
			outsideControls.reverse = false;

		// Writing the clamp back keeps timeLeft between 1 and 3, so timeLeft - 1 indexes
		// signalLIghts 0 to 2 and the array needs at least three entries. Trace: 3 lights index 2
		// at start, 2 lights index 1 at 1.5 s, 1 lights index 0 at 3 s.
		timeLeft = Mathf.Clamp (timeLeft, 1, 3);
		signalLIghts [timeLeft - 1].sprite = GreenImg;
		// Once timeLeft reaches 1 this runs every frame, since the coroutine's 0 is clamped back
		// up; the startRace test keeps the race start to a single time.
		if (timeLeft < 2)
		{
				Invoke("objectDisable",1);
				if(!outsideControls.startRace)
				{
					outsideControls.startRace=true;
					AiAnimationControler.isLegOnAnim=true;
				}
		}
	}
	public int timeLeft = 3; //Seconds Overall
	public Text txt_CountDownTimre;
	IEnumerator LoseTime (){
		while (true) {
			yield return new WaitForSeconds (1.5f);
			timeLeft--;
			timeLeft = Mathf.Clamp (timeLeft, 0, 3);
		}
	}


	


	void objectDisable()
	{
		txt_CountDownTimre.gameObject.SetActive (false);
		SignalLightParent.SetActive (false);
	}



    /// <summary>
    /// In mobile mode steering is the accelerometer's x times 3, so a reading of 0.2 gives
    /// Horizontal 0.6; it is not clamped here.
    /// </summary>
    private void FixedUpdate()
    {
        if (outsideControls.ismobilecontrolsEnable)
        {
            outsideControls.Horizontal = Input.acceleration.x*3;

        }
    }
}
