using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static TestScene;

public class EffectsTests
{
    static Text_Up Popups()
    {
        EngineHost.Reset();
        GameObject camera = new GameObject("Main Camera", typeof(Camera));
        camera.tag = "MainCamera";
        Text_Up popups = new GameObject("Popups").AddComponent<Text_Up>();
        popups.GameCanvas = new GameObject("Canvas", typeof(RectTransform));
        popups.GameCanvas.GetComponent<RectTransform>().sizeDelta = new Vector2(800f, 600f);
        popups.MainText = new GameObject("MainText", typeof(RectTransform), typeof(Text));
        popups.MainText.GetComponent<Text>().color = new Color(1f, 1f, 1f, 0f);
        popups.MainText.SetActive(false);
        return popups;
    }

    [Fact]
    public void ScorePopupsShowWhereThePointIsThenRiseAndFade()
    {
        Text_Up popups = Popups();
        // A point at x 10/3 is expected to show at anchored x 200 on the 800-wide canvas.
        popups.TextUpCloneNew(popups.MainText.GetComponent<Text>(), 50, new Vector3(10f / 3f, 0f, 0f));
        GameObject popup = popups.Clone;
        Assert.Equal("50", popup.GetComponent<Text>().text);
        Assert.Same(popups.GameCanvas.transform, popup.transform.parent);
        Assert.Equal(200f, popup.GetComponent<RectTransform>().anchoredPosition.x, 3);
        // The first Run lands mid fade-in and the second at full alpha. The third goes past the
        // fade-out, by which time the popup has risen to y 100 and lost its AlphaScript.
        EngineHost.Run(0.25f);
        Assert.InRange(Alpha(popup), 0.05f, 0.95f);
        EngineHost.Run(0.25f);
        Assert.Equal(1f, Alpha(popup));
        EngineHost.Run(0.6f);
        Assert.Equal(0f, Alpha(popup));
        Assert.Equal(100f, popup.transform.localPosition.y, 3);
        Assert.Null(popup.GetComponent<AlphaScript>());

        popups.TextUpCloneLeft("x2", 40f);
        Assert.Equal(40f, X(popups.Clone));
        EngineHost.Run(1.1f);
        Assert.Equal(-250f, X(popups.Clone));
        Assert.Equal(250f, popups.Clone.transform.localPosition.y);

        GameObject source = new GameObject("Source", typeof(GUIText));
        source.transform.localPosition = new Vector3(0.3f, 0.4f, 0f);
        GameObject label = new GameObject("GuiPopup", typeof(GUIText));
        label.GetComponent<GUIText>().color = new Color(1f, 1f, 1f, 0f);
        label.AddComponent<Text_Up2>().TextUp(source.GetComponent<GUIText>(), 20, "+");
        Assert.Equal("+20", label.GetComponent<GUIText>().text);
        Assert.Equal(50f, label.transform.position.z);
        EngineHost.Frame();
        Assert.Equal(1f, label.GetComponent<GUIText>().color.a);
        EngineHost.Run(1.2f);
        Assert.Equal(0f, label.GetComponent<GUIText>().color.a);
        Assert.Equal(0.455f, label.transform.localPosition.y, 3);
    }

    [Fact]
    public void ScorePopupWithNoSourceShowsNothing()
    {
        Text_Up popups = Popups();
        // A null source text makes no clone, so Clone is expected to stay null.
        popups.TextUpCloneNew(null, 50, Vector3.zero);
        Assert.Null(popups.Clone);
    }

    [Fact]
    public void FillsGoFromNothingToTheValueAndVolumeFadesStopOnlyAtZero()
    {
        EngineHost.Reset();
        GameObject bar = new GameObject("Bar", typeof(RectTransform), typeof(Image));
        ValueTomy.FillAmountTo(bar, 0.75f, 1f, 0.5f, iTween.EaseType.linear);
        EngineHost.Run(0.6f);
        // Part-way, the fill must be above zero but well below 0.75. So it starts from nothing and
        // not from Image's default fillAmount of 1.
        Assert.InRange(bar.GetComponent<Image>().fillAmount, 0.01f, 0.2f);
        EngineHost.Run(1f);
        Assert.Equal(0.75f, bar.GetComponent<Image>().fillAmount);
        Assert.Null(bar.GetComponent<ValueTomy>());

        AudioSource music = new GameObject("Music", typeof(AudioSource)).GetComponent<AudioSource>();
        music.Play();
        ValueTomy.VolumeTo(music.gameObject, 0.4f, 0.5f, 0f, iTween.EaseType.linear);
        EngineHost.Run(0.6f);
        Assert.Equal(0.4f, music.volume);
        Assert.True(music.isPlaying);
        // Fading to 0.4 leaves the source playing; only a fade that reaches zero is expected to
        // stop it.
        ValueTomy.VolumeTo(music.gameObject, 0f, 0.5f, 0f, iTween.EaseType.linear);
        EngineHost.Run(0.6f);
        Assert.Equal(0f, music.volume);
        Assert.False(music.isPlaying);
    }
}
