/*
 * Keeps one audio player that persists across scenes: the first instance survives scene loads, and
 * later copies destroy themselves. Mute state comes from the saved soundOnoff preference. Loading
 * the menu scene starts background music and any other scene stops it. Hurt and respawn events
 * from controlHub play effects chosen from sound_clips by their SoundEnum position.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class SoundManager : MonoBehaviour
{
    public static SoundManager Instance { get; private set; }
    [SerializeField] private AudioSource music_audio_source;
    [SerializeField] private AudioSource sound_audio_source;

    [SerializeField] private AudioClip[] bg_clips;
    [SerializeField] private AudioClip[] sound_clips;

    void Awake()
    {
        if (Instance == null)
        {
            Instance = this;
            DontDestroyOnLoad(gameObject);
            SetAudioSourceStatus();
        }
        else
        {
            Destroy(gameObject);
        }
    }


    void OnEnable()
    {
        // OnDisable removes these subscriptions to the static controlHub events, so a destroyed
        // player does not stay attached.
        SceneManager.sceneLoaded += SceneLoaded;
        SceneManager.sceneUnloaded += SceneUnloaded;
        controlHub.HurtClipEvent += PlayHurtSound;
        controlHub.RespawnEvent += PlayRespawnSound;
    }

    void OnDisable()
    {
        SceneManager.sceneLoaded -= SceneLoaded;
        SceneManager.sceneUnloaded -= SceneUnloaded;
        controlHub.HurtClipEvent -= PlayHurtSound;
        controlHub.RespawnEvent -= PlayRespawnSound;
    }

    void StopBG(AudioClip _clip)
    {
        if (_clip == null)
            return;
        // The clip is swapped in and then stopped, so the source falls silent while holding that
        // clip; a null clip leaves the current music playing.
        music_audio_source.clip = _clip;
        music_audio_source.Stop();
    }

    void SceneLoaded(Scene scene, LoadSceneMode mode)
    {
        if (SceneManager.GetActiveScene().name == "MenuScene")
        {
            // This needs at least two background clips; index 1 is the menu track.
            PlayBG(bg_clips[1]);
        }
        else
        {
            StopBg_v();
        }

    }
    void SceneUnloaded(Scene scene)
    {
        music_audio_source.Stop();
    }
    void OnDestroy()
    {
        // A later copy that destroys itself leaves the kept instance in place.
        if (Instance == this)
            Instance = null;
    }
    public void SetAudioSourceStatus()
    {
        // A missing key reads as 1, so sound is on by default. Any other stored value mutes, and
        // setting AudioListener volume to 0 silences all audio.
        if (PlayerPrefs.GetInt("soundOnoff", 1) == 1)
        {
            music_audio_source.mute = false;
            sound_audio_source.mute = false;
            AudioListener.volume = 1;
        }
        else
        {
            music_audio_source.mute = true;
            sound_audio_source.mute = true;
            AudioListener.volume = 0;
        }
    }
    public void PlaySound(AudioClip _clip)
    {
        if (_clip == null)
            return;
        sound_audio_source.PlayOneShot(_clip);
    }

    // Index of array as parameter
    public void PlaySound(int clip_index)
    {
        // An index at or past the array length is ignored; with four clips, index 4 plays nothing.
        if (clip_index < sound_clips.Length)
        {
            PlaySound(sound_clips[clip_index]);
        }
    }

    public void PlayBG(AudioClip _clip)
    {
        if (_clip == null)
            return;
        music_audio_source.clip = _clip;
        music_audio_source.Play();
    }

    void PlayHurtSound()
    {
        // Hurt is SoundEnum position 1, so this plays sound_clips[1]; Respawn below maps to
        // sound_clips[3].
        PlaySound((int)SoundEnum.Hurt);
    }
    void PlayRespawnSound()
    {
        PlaySound((int)SoundEnum.Respawn);
    }

    public void StopBg_v()
    {
        StopBG(bg_clips[0]);
    }
}
