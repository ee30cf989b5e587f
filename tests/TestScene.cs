using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

// The tests share the engine stand-in's one world, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class TestScene
{
    /// <summary>A fresh world holding one screen whose GameObject fields are set as a scene sets
    /// them: UI images under it, shrunk and clear.</summary>
    public static T Screen<T>() where T : MonoBehaviour
    {
        EngineHost.Reset();
        T screen = new GameObject(typeof(T).Name, typeof(RectTransform)).AddComponent<T>();
        EngineHost.Fill(screen);
        foreach (Image part in screen.GetComponentsInChildren<Image>())
            Hide(part.gameObject);
        return screen;
    }

    public static GameObject[] Parts(int count) =>
        Enumerable.Range(0, count).Select(i => Hide(new GameObject("Part" + i, typeof(RectTransform), typeof(Image)))).ToArray();

    static GameObject Hide(GameObject part)
    {
        part.transform.localScale = new Vector3(0f, 0f, 1f);
        part.GetComponent<Image>().color = new Color(1f, 1f, 1f, 0f);
        return part;
    }

    /// <summary>A fresh world: the menu scene, then the race scene, as the example builds them,
    /// with the mobile buttons let go.</summary>
    public static controlHub Race()
    {
        EngineHost.Reset();
        keyboardControls.isForwardmove = keyboardControls.isbreak = false;
        BikeControls_v.isFrntBreak = BikeControls_v.is_restart = false;
        AiAnimationControler.isLegOnAnim = false;
        EngineHost.AddScene("MenuScene", Program.BuildMenu);
        EngineHost.AddScene("RaceScene", Program.BuildRace);
        Load("MenuScene");
        Load("RaceScene");
        return GameObject.Find("gameScenario").GetComponent<controlHub>();
    }

    public static void Load(string scene)
    {
        SceneManager.LoadScene(scene);
        EngineHost.Frame();
    }

    public static string Printed(Action action)
    {
        TextWriter console = Console.Out;
        StringWriter printed = new StringWriter();
        Console.SetOut(printed);
        try
        {
            action();
        }
        finally
        {
            Console.SetOut(console);
        }
        return printed.ToString();
    }

    public static float Scale(GameObject part) => part.transform.localScale.x;

    public static float Alpha(GameObject part) => part.GetComponent<Graphic>().color.a;

    public static float X(GameObject part) => part.transform.localPosition.x;
}
