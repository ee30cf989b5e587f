/*
 * Plays a race scene through its control hub: the level-failed and revive pages, keyboard and
 * mobile input, the start lights, the help labels and the respawn trigger. Input goes in through
 * the stub's Press, Release, SetAxis and SetTilt between frames. Held keys and axes last until
 * changed, while a key counts as down only on the frame it was first pressed. Scene changes asked
 * for by buttons happen at the end of a frame, so a Frame runs before the active scene is checked.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;
using static TestScene;

public class RaceTests
{
    static Collider Rider() => GameObject.Find("Rider").GetComponent<Collider>();

    [Fact]
    public void LevelFailedButtonsRetryGoHomeAndOpenMoreGames()
    {
        controlHub hub = Race();
        hub.LevelFailed();
        LevelFailEvents page = hub.LevelFailedPage.GetComponent<LevelFailEvents>();
        // The stub's OpenURL prints "OpenURL: " and the address, so the more-games button is
        // checked by its printed text.
        Assert.Contains("OpenURL: market://developer?id=publisher", Printed(page.LfMoreGames));
        MyGamemanagermy manager = MyGamemanagermy._inst;
        // Share must not reload anything: after a frame the game manager singleton is still the
        // same object.
        manager.ButtonClickInGame("share");
        EngineHost.Frame();
        Assert.Same(manager, MyGamemanagermy._inst);

        // Retry hides the page at once, but the reload comes only with the next frame, and it
        // replaces the game manager singleton.
        page.LFRetray();
        Assert.False(page.gameObject.activeSelf);
        EngineHost.Frame();
        Assert.Equal("RaceScene", SceneManager.GetActiveScene().name);
        Assert.NotSame(manager, MyGamemanagermy._inst);

        // The earlier hub belonged to the unloaded scene, so the new one is looked up before
        // failing again.
        hub = GameObject.Find("gameScenario").GetComponent<controlHub>();
        hub.LevelFailed();
        page = hub.LevelFailedPage.GetComponent<LevelFailEvents>();
        page.LFHome();
        Assert.False(page.gameObject.activeSelf);
        EngineHost.Frame();
        Assert.Equal("MenuScene", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void ReviveOfferCloseOpensTheFailedPageWithAnInterstitialAndWatchingPutsTheRiderBack()
    {
        controlHub hub = Race();
        // The first fall takes the close path: an interstitial for Level_Failed, the revive popup
        // shut and the failed page open.
        hub.RiderFell();
        EngineHost.Frame();
        Assert.Contains("interstitial on Level_Failed", Printed(WatchVedioClosePop._inst.ClosePop));
        Assert.False(hub.WatchVedioPopUp.activeSelf);
        Assert.False(hub.watchvedioRespornv);
        Assert.True(hub.LevelFailedPage.activeSelf);

        // A second fall is expected to set watchvedioRespornv; watching the video clears both
        // revive flags and hides the popup.
        hub.RiderFell();
        EngineHost.Frame();
        Assert.True(hub.watchvedioRespornv);
        WatchVedioClosePop._inst.WatchVideoToResume();
        EngineHost.Frame();
        Assert.False(hub.watchvedioRespornv);
        Assert.False(hub.watchvedoResornCallback);
        Assert.False(hub.WatchVedioPopUp.activeSelf);
    }

    [Fact]
    public void KeysAndTheSpeedReachTheControlHub()
    {
        controlHub hub = Race();
        hub.speedval = 87;
        // An axis of 1 is expected to reach Vertical as 1/1.112. X sets the rear brake and
        // RightShift the full restart, and the speed text and its shadow both show speedval.
        Input.SetAxis("Vertical", 1f);
        Input.SetAxis("Horizontal", 0.5f);
        Input.Press(KeyCode.X);
        Input.Press(KeyCode.RightShift);
        EngineHost.Frame();
        Assert.Equal(1f / 1.112f, hub.Vertical, 4);
        Assert.Equal(0.5f, hub.Horizontal);
        Assert.True(hub.rearBrakeOn);
        Assert.True(hub.fullRestartBike);
        Assert.Equal("87", keyboardControls._inst.txt_Speedval.text);
        Assert.Equal("87", keyboardControls._inst.txt_SpeedShadow.text);

        Input.SetAxis("Vertical", -1f);
        Input.Release(KeyCode.X);
        EngineHost.Frame();
        Assert.Equal(-1f, hub.Vertical, 4);
        Assert.False(hub.rearBrakeOn);
        // Alpha2 forces Vertical to 1 while the axis still reads -1.
        Input.Press(KeyCode.Alpha2);
        EngineHost.Frame();
        Assert.Equal(1f, hub.Vertical);
    }

    [Fact]
    public void MobileButtonsAndTiltReachTheControlHub()
    {
        controlHub hub = Race();
        // With mobile controls on, input comes from static button flags and the tilt, which are
        // set here directly.
        hub.ismobilecontrolsEnable = true;
        hub.startRace = true;
        keyboardControls.isForwardmove = true;
        BikeControls_v.is_restart = true;
        Input.SetTilt(new Vector3(0.2f, 0f, 0f));
        EngineHost.Frame();
        // One frame of forward gives 0.01 scaled by 1.112, and a tilt x of 0.2 gives Horizontal
        // 0.6.
        Assert.Equal(0.01f * 1.112f, hub.Vertical, 4);
        Assert.Equal(0.6f, hub.Horizontal, 4);
        Assert.True(hub.restartBike);
        Assert.False(hub.rearBrakeOn);

        keyboardControls.isForwardmove = false;
        BikeControls_v.isFrntBreak = true;
        EngineHost.Run(0.1f);
        Assert.True(hub.rearBrakeOn);
        Assert.True(hub.VerticalMassShift < 0f);
    }

    [Fact]
    public void MobileThrottleStopsAtItsCapAndTheBrakeHoldsMinusTwo()
    {
        controlHub hub = Race();
        hub.ismobilecontrolsEnable = true;
        hub.startRace = true;
        keyboardControls.isForwardmove = true;
        // Two seconds is enough for the throttle to reach its cap of 0.8 (scaled by 1.112), with
        // the mass shift at 1.
        EngineHost.Run(2f);
        Assert.Equal(0.8f * 1.112f, hub.Vertical, 4);
        Assert.Equal(1f, hub.VerticalMassShift);

        keyboardControls.isForwardmove = false;
        keyboardControls.isbreak = true;
        EngineHost.Run(0.5f);
        Assert.Equal(-2f * 1.112f, hub.Vertical, 4);
        Assert.Equal(0f, hub.VerticalMassShift);
    }

    [Fact]
    public void EspTogglesOncePerPressAndReverseLastsOnlyTheFrameCGoesDown()
    {
        controlHub hub = Race();
        // Z stays held over several frames, but Press marks a key down only when it was not held
        // already, so ESP toggles once. It must be released and pressed again to toggle back.
        Input.Press(KeyCode.Z);
        EngineHost.Run(0.2f);
        Assert.True(hub.ESPMode);
        Input.Release(KeyCode.Z);
        Input.Press(KeyCode.Z);
        EngineHost.Frame();
        Assert.False(hub.ESPMode);

        // C stays held, yet reverse is true only on the frame it went down.
        Input.Press(KeyCode.C);
        EngineHost.Frame();
        Assert.True(hub.reverse);
        EngineHost.Frame();
        Assert.False(hub.reverse);
    }

    [Fact]
    public void MassShiftsStopAtMinusOneAndOne()
    {
        controlHub hub = Race();
        Input.Press(KeyCode.F);
        Input.Press(KeyCode.E);
        EngineHost.Run(0.5f);
        Assert.Equal(1f, hub.VerticalMassShift);
        Assert.Equal(1f, hub.HorizontalMassShift);
        Input.Release(KeyCode.F);
        Input.Release(KeyCode.E);
        Input.Press(KeyCode.V);
        Input.Press(KeyCode.Q);
        EngineHost.Run(0.5f);
        Assert.Equal(-1f, hub.VerticalMassShift);
        Assert.Equal(-1f, hub.HorizontalMassShift);
        Input.Release(KeyCode.V);
        Input.Release(KeyCode.Q);
        // Once the keys are released, the vertical shift returns to 0 while the horizontal one
        // stays at -1.
        EngineHost.Frame();
        Assert.Equal(0f, hub.VerticalMassShift);
        Assert.Equal(-1f, hub.HorizontalMassShift);
    }

    [Fact]
    public void StartLightsTurnGreenOneByOneThenTheRaceStartsAndTheyHide()
    {
        controlHub hub = Race();
        // The lights turn green from the last towards the first, and the first one turning green
        // starts the race.
        EngineHost.Frame();
        keyboardControls controls = keyboardControls._inst;
        Image[] lights = controls.signalLIghts;
        Assert.Equal(new[] { null, null, controls.GreenImg }, new[] { lights[0].sprite, lights[1].sprite, lights[2].sprite });
        EngineHost.Run(1.6f);
        Assert.Equal(new[] { null, controls.GreenImg }, new[] { lights[0].sprite, lights[1].sprite });
        Assert.False(hub.startRace);
        EngineHost.Run(1.5f);
        Assert.Same(controls.GreenImg, lights[0].sprite);
        Assert.True(hub.startRace);
        Assert.True(AiAnimationControler.isLegOnAnim);
        Assert.True(controls.SignalLightParent.activeSelf);
        // The lights stay up for a while after the start, then go with the countdown text.
        EngineHost.Run(1f);
        Assert.False(controls.SignalLightParent.activeSelf);
        Assert.False(controls.txt_CountDownTimre.gameObject.activeSelf);
    }

    [Fact]
    public void HelpLabelsPulseForTheFirstFiveSecondsThenHideForGood()
    {
        Race();
        HelpTutorial help = GameObject.Find("Help").GetComponent<HelpTutorial>();
        float pulse = 0f;
        // Records the largest departure of the label's scale from 1 over 60 frames, so the pulse
        // is shown to stay small.
        for (int frame = 0; frame < 60; frame++)
        {
            EngineHost.Frame();
            pulse = System.Math.Max(pulse, System.Math.Abs(Scale(help._acceration_txt) - 1f));
        }
        Assert.InRange(pulse, 0.03f, 0.2f);
        Assert.True(help._break_txt.activeSelf);
        // Past five seconds in all, both labels are hidden and the one-time flag is set in the
        // game data.
        EngineHost.Run(4.1f);
        Assert.False(help._acceration_txt.activeSelf);
        Assert.False(help._break_txt.activeSelf);
        Assert.True(GameDataHandler.Instance.GameData.onetimeDisplay);
    }

    [Fact]
    public void HelpLabelsSeenInOneRaceHideAtOnceInTheNext()
    {
        Race();
        EngineHost.Run(5.1f);
        // The one-time flag from the first race is expected to hide the labels on the first frame
        // of the next.
        Load("MenuScene");
        Load("RaceScene");
        EngineHost.Frame();
        Assert.False(GameObject.Find("Help").GetComponent<HelpTutorial>()._acceration_txt.activeSelf);
    }

    [Fact]
    public void RiderPassingTheTriggerShowsTheNextMarkerAimsTheRespawnAndSwitchesItOff()
    {
        controlHub hub = Race();
        EngineHost.Frame();
        // The marker index is set on both the static index_v and the manager before the rider
        // enters.
        AngleFindingmy.index_v = 1;
        MyGamemanagermy._inst.myangelindex = 1;
        GameObject trigger = GameObject.Find("Trigger");
        trigger.SendMessage("OnTriggerEnter", Rider());
        Assert.True(AngleFindingmy._inst.AngleDestination[1].activeSelf);
        Assert.Same(AngleFindingmy._inst.AngleDestination[1].transform, hub.responTolookAt);
        Assert.False(trigger.activeSelf);
    }

    [Fact]
    public void TriggerIgnoresOthersWrapsAtTheLastMarkerAndStaysOnWithoutMarkers()
    {
        Race();
        EngineHost.Frame();
        GameObject trigger = GameObject.Find("Trigger");
        GameObject stranger = new GameObject("Stranger", typeof(Collider));
        // A collider that is not the rider's changes nothing: the trigger stays on and no marker
        // shows.
        trigger.SendMessage("OnTriggerEnter", stranger.GetComponent<Collider>());
        Assert.True(trigger.activeSelf);
        Assert.False(AngleFindingmy._inst.AngleDestination[0].activeSelf);

        // From index 2, the rider's entry wraps the index to 0.
        AngleFindingmy.index_v = 2;
        MyGamemanagermy._inst.myangelindex = 2;
        trigger.SendMessage("OnTriggerEnter", Rider());
        Assert.Equal(0, AngleFindingmy.index_v);
        Assert.True(AngleFindingmy._inst.AngleDestination[0].activeSelf);
        Assert.False(trigger.activeSelf);

        Race();
        EngineHost.Frame();
        // With the marker finder destroyed and a frame run, the trigger is expected to stay on.
        Object.Destroy(AngleFindingmy._inst.gameObject);
        EngineHost.Frame();
        trigger = GameObject.Find("Trigger");
        trigger.SendMessage("OnTriggerEnter", Rider());
        Assert.True(trigger.activeSelf);
    }
}
