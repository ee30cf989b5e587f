// Plays the engine's part: makes the two scenes' objects and sets their fields as the scene files
// would, then runs frames through one short session of play and prints what the game shows.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Program
{
    static void Main()
    {
        // Each builder runs only when its scene is loaded, so the same scene can be built again
        // later.
        EngineHost.AddScene("MenuScene", BuildMenu);
        EngineHost.AddScene("RaceScene", BuildRace);

        // This only asks for the load; the next Frame builds the scene after that frame's updates
        // have run.
        SceneManager.LoadScene("MenuScene");
        // After this frame the menu objects exist and have had Awake and OnEnable, but their Start
        // runs at the beginning of the next frame.
        EngineHost.Frame();
        Show("1. Menu opens: music playing " + Music().isPlaying + " (" + Music().clip.name + ")");
        // 3.5 s at 1/60 s a frame rounds to 210 frames.
        EngineHost.Run(3.5f);
        Tween_Menumy menu = Tween_Menumy.myScript;
        Show("   intro done: title scale " + menu.Ttl_1.transform.localScale + ", fill " + menu.Ttl_1.GetComponent<Image>().fillAmount
            + ", free-cash button shown " + menu.Btn_FreeCash_social.activeSelf);

        SceneManager.LoadScene("RaceScene");
        EngineHost.Frame();
        Show("2. Race scene: music playing " + Music().isPlaying);
        controlHub hub = GameObject.Find("gameScenario").GetComponent<controlHub>();
        keyboardControls controls = GameObject.Find("Controls").GetComponent<keyboardControls>();
        // The loop stops after four samples at cumulative times 0.5, 2, 3.5 and 5 s: the first
        // step runs 0.5 s (30 frames) and each later step runs 1.5 s (90 frames), so seconds is
        // the total time run in the race scene.
        for (float seconds = 0.5f; seconds < 6f; seconds += 1.5f)
        {
            EngineHost.Run(seconds < 1f ? seconds : 1.5f);
            // A light counts as green only when its sprite is the same GreenImg object the builder
            // made.
            Show("   " + seconds + " s: green lights " + controls.signalLIghts.Count(l => l.sprite == controls.GreenImg)
                + ", race started " + hub.startRace + ", lights shown " + controls.SignalLightParent.activeSelf);
        }

        // The axes and the X key are set before a single frame, so that frame's Update can read
        // them.
        Input.SetAxis("Vertical", 1f);
        Input.SetAxis("Horizontal", -0.5f);
        Input.Press(KeyCode.X);
        EngineHost.Frame();
        Show("3. Keys held: Vertical " + hub.Vertical + ", Horizontal " + hub.Horizontal + ", rear brake " + hub.rearBrakeOn);

        // SendMessage calls the handler at once, without a frame, and passes the rider's collider
        // as its one argument.
        GameObject.Find("Trigger").SendMessage("OnTriggerEnter", GameObject.Find("Rider").GetComponent<Collider>());
        Show("4. Rider passes the trigger: marker 0 shown " + AngleFindingmy._inst.AngleDestination[0].activeSelf
            + ", respawn looks at " + hub.responTolookAt.gameObject.name);

        hub.RiderFell();
        Show("5. Rider falls: sound " + Effects().lastPlayed.name + ", revive offer open " + hub.watchvedioRespornv);
        // controlHub closes the offer only in its Update, so a frame must pass before the result
        // shows.
        WatchVedioClosePop._inst.WatchVideoToResume();
        EngineHost.Frame();
        Show("   video watched: offer open " + hub.watchvedioRespornv + ", sound " + Effects().lastPlayed.name);

        hub.RiderFell();
        EngineHost.Frame();
        WatchVedioClosePop._inst.ClosePop();
        // This gives the level-failed page's tweens 210 frames to run.
        EngineHost.Run(3.5f);
        // Find sees only active objects, so this gives null unless the level-failed page was
        // opened.
        GameObject page = GameObject.Find("LevelFailedPage");
        Show("6. Offer closed: level-failed page shown " + page.activeSelf + ", Home button scale "
            + page.GetComponent<Tween_LCmy>().Btn_HomeLF.transform.localScale);

        page.GetComponent<LevelFailEvents>().LFHome();
        EngineHost.Frame();
        Show("7. Home: scene " + SceneManager.GetActiveScene().name + ", music playing " + Music().isPlaying + " (" + Music().clip.name + ")");
    }

    static void Show(string line) => Console.WriteLine(line);

    /// <summary>
    /// Find gives null when no active object has this name, and GetComponent then throws; Effects
    /// works the same way.
    /// </summary>
    public static AudioSource Music() => GameObject.Find("Music").GetComponent<AudioSource>();

    public static AudioSource Effects() => GameObject.Find("Effects").GetComponent<AudioSource>();

    /// <summary>
    /// A bare clip whose only content is its name, which is what the printed lines show.
    /// </summary>
    static AudioClip Clip(string name) => new AudioClip { name = name };

    public static void BuildMenu()
    {
        GameObject sound = new GameObject("SoundManager");
        SoundManager soundManager = sound.AddComponent<SoundManager>();
        foreach (string source in new[] { "Music", "Effects" })
        {
            GameObject child = new GameObject(source, typeof(AudioSource));
            child.transform.parent = sound.transform;
        }
        // Music() and Effects() work here because the two child objects above were just made and
        // are active.
        EngineHost.Set(soundManager, "music_audio_source", Music());
        EngineHost.Set(soundManager, "sound_audio_source", Effects());
        EngineHost.Set(soundManager, "bg_clips", new[] { Clip("race music"), Clip("menu music") });
        // One clip for each SoundEnum member, in declaration order and named after it, so a played
        // sound prints as the member's name.
        EngineHost.Set(soundManager, "sound_clips", Enum.GetNames(typeof(SoundEnum)).Select(Clip).ToArray());
        // During a scene build, AddComponent does not call Awake; Awake runs after the builder
        // returns, so fields set here are in place by then.
        new GameObject("GameDataHandler").AddComponent<GameDataHandler>().GameData = new GameData();
        new GameObject("ServerDataHandler").AddComponent<ServerDataHandler>().CommonData = new CommonData { Discount = new Discount() };
        new GameObject("PluginManager").AddComponent<PluginManager>().MoreGamesURL = "market://developer?id=publisher";

        Tween_Menumy menu = new GameObject("Canvas_Menu", typeof(RectTransform)).AddComponent<Tween_Menumy>();
        EngineHost.Fill(menu);
        // GetComponentsInChildren lists the canvas's own transform first, so Skip(1) leaves it
        // unscaled and starts every part at zero x and y scale.
        foreach (Transform part in menu.transform.GetComponentsInChildren<Transform>().Skip(1))
            part.localScale = new Vector3(0f, 0f, 1f);
        menu.Btn_FreeCash_social.SetActive(false);
    }

    public static void BuildRace()
    {
        controlHub hub = new GameObject("gameScenario").AddComponent<controlHub>();
        new GameObject("GameManager").AddComponent<MyGamemanagermy>();

        keyboardControls controls = new GameObject("Controls").AddComponent<keyboardControls>();
        controls.txt_Speedval = UI<Text>("Speed");
        controls.txt_SpeedShadow = UI<Text>("SpeedShadow");
        controls.txt_CountDownTimre = UI<Text>("CountDown");
        controls.SignalLightParent = new GameObject("SignalLights");
        controls.signalLIghts = new[] { UI<Image>("Light1"), UI<Image>("Light2"), UI<Image>("Light3") };
        // The lights sit under SignalLightParent, so hiding the parent also takes them out of the
        // hierarchy.
        foreach (Image light in controls.signalLIghts)
            light.transform.parent = controls.SignalLightParent.transform;
        controls.GreenImg = new Sprite();

        AngleFindingmy angles = new GameObject("AngleFinding").AddComponent<AngleFindingmy>();
        // The markers start hidden, so marker 0's printed state shows whether anything turned it
        // on.
        angles.AngleDestination = new[] { new GameObject("Marker0"), new GameObject("Marker1"), new GameObject("Marker2") };
        foreach (GameObject marker in angles.AngleDestination)
            marker.SetActive(false);
        new GameObject("Trigger").AddComponent<WrongWayPointIndexIncrease>();
        GameObject rider = new GameObject("Rider");
        rider.tag = "myplayer";
        rider.AddComponent<Collider>();

        HelpTutorial help = new GameObject("Help").AddComponent<HelpTutorial>();
        help._acceration_txt = UI<Text>("AccelerateLabel").gameObject;
        help._break_txt = UI<Text>("BrakeLabel").gameObject;

        // An inactive object's behaviours are not woken when the scene loads, so the pop-up's
        // Awake and OnEnable wait until RiderFell activates it.
        hub.WatchVedioPopUp = new GameObject("WatchVedioPopUp", typeof(RectTransform), typeof(WatchVedioClosePop));
        hub.WatchVedioPopUp.SetActive(false);
        hub.LevelFailedPage = new GameObject("LevelFailedPage", typeof(RectTransform), typeof(LevelFailEvents));
        // Fill gives each unset GameObject field of Tween_LCmy an Image child, such as the Home
        // button whose scale is printed later.
        EngineHost.Fill(hub.LevelFailedPage.AddComponent<Tween_LCmy>());
        hub.LevelFailedPage.SetActive(false);
    }

    /// <summary>
    /// RectTransform becomes the object's transform, and T is added as a component.
    /// </summary>
    static T UI<T>(string name) where T : Component => new GameObject(name, typeof(RectTransform), typeof(T)).GetComponent<T>();
}
