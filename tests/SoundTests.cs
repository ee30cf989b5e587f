/*
 * Tests a sound manager that is reached through SoundManager.Instance and plays music and effects
 * across scene loads. Menu music plays in the menu scene and is stopped by the race scene. The
 * "soundOnoff" preference mutes the sources and the listener. The first instance is kept across
 * reloads, and a second copy does not receive the hub's sounds. Bad indexes and null clips play
 * nothing.
 */
using UnityEngine;
using Xunit;
using static TestScene;

public class SoundTests
{
    [Fact]
    public void MenuScenePlaysItsMusicAnotherSceneStopsItAndTheSettingMutes()
    {
        EngineHost.Reset();
        EngineHost.AddScene("MenuScene", Program.BuildMenu);
        EngineHost.AddScene("RaceScene", Program.BuildRace);
        // Load runs one frame after switching scenes, so each scene's setup has run before the
        // assertions.
        Load("MenuScene");
        AudioSource music = Program.Music();
        Assert.True(music.isPlaying);
        Assert.Equal("menu music", music.clip.name);
        Load("RaceScene");
        // The same source fetched in the menu scene is checked again after the race scene loads.
        Assert.False(music.isPlaying);

        // Each preference change is applied by the SetAudioSourceStatus call that follows it: 0
        // mutes both sources and sets the listener volume to 0, and 1 undoes this.
        PlayerPrefs.SetInt("soundOnoff", 0);
        SoundManager.Instance.SetAudioSourceStatus();
        Assert.True(music.mute);
        Assert.True(Program.Effects().mute);
        Assert.Equal(0f, AudioListener.volume);
        PlayerPrefs.SetInt("soundOnoff", 1);
        SoundManager.Instance.SetAudioSourceStatus();
        Assert.False(music.mute);
        Assert.Equal(1f, AudioListener.volume);
    }

    [Fact]
    public void ComingBackToTheMenuKeepsTheFirstSoundManager()
    {
        Race();
        SoundManager kept = SoundManager.Instance;
        Load("MenuScene");
        Load("RaceScene");
        Load("MenuScene");
        // The same instance after a menu, race and menu round trip shows that the first manager
        // survives reloads.
        Assert.Same(kept, SoundManager.Instance);
    }

    [Fact]
    public void SoundsPlayByIndexAndOnTheHubsHurtAndRespawnEvents()
    {
        controlHub hub = Race();
        AudioSource effects = Program.Effects();
        SoundManager.Instance.PlaySound((int)SoundEnum.Coins);
        Assert.Equal("Coins", effects.lastPlayed.name);
        hub.RiderFell();
        Assert.Equal("Hurt", effects.lastPlayed.name);
        // The respawn sound only appears after a frame runs, so the flag is picked up during the
        // frame update rather than when it is set.
        hub.watchvedoResornCallback = true;
        EngineHost.Frame();
        Assert.Equal("Respawn", effects.lastPlayed.name);
    }

    [Fact]
    public void ACopyThatDestroysItselfNoLongerPlaysTheHubsSounds()
    {
        controlHub hub = Race();
        AudioSource copySource = new GameObject("Copy", typeof(AudioSource)).GetComponent<AudioSource>();
        SoundManager copy = copySource.gameObject.AddComponent<SoundManager>();
        // The copy gets its own source and a "Hurt" clip at index 1, so any sound routed to it
        // would show on copySource.
        EngineHost.Set(copy, "sound_audio_source", copySource);
        EngineHost.Set(copy, "sound_clips", new[] { new AudioClip(), new AudioClip { name = "Hurt" } });
        EngineHost.Frame();
        hub.RiderFell();
        Assert.Equal("Hurt", Program.Effects().lastPlayed.name);
        Assert.Null(copySource.lastPlayed);
    }

    [Fact]
    public void PlaySoundPastTheLastClipOrWithNoClipPlaysNothing()
    {
        Race();
        // Index 6 lies past the last clip in the list.
        SoundManager.Instance.PlaySound(6);
        SoundManager.Instance.PlaySound((AudioClip)null);
        Assert.Null(Program.Effects().lastPlayed);
    }
}
