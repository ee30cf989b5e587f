// Stand-in for the Unity engine, not the engine: the camera, audio, GUIText, sprite and collider
// types that src/ uses. Nothing is drawn or heard; each keeps what it was asked to show or play.
using System.Linq;

namespace UnityEngine
{
    public class Camera : Component
    {
        public float orthographicSize = 5f;
        public int pixelWidth = 800, pixelHeight = 600;

        public static Camera main => EngineHost.objects.FirstOrDefault(o => o.tag == "MainCamera" && o.activeInHierarchy)?.GetComponent<Camera>();

        // A plain orthographic projection centred on the camera.
        public Vector3 WorldToViewportPoint(Vector3 position)
        {
            Vector3 offset = position - transform.position;
            float height = 2f * orthographicSize, width = height * pixelWidth / pixelHeight;
            return new Vector3(offset.x / width + 0.5f, offset.y / height + 0.5f, offset.z);
        }

        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 viewport = WorldToViewportPoint(position);
            return new Vector3(viewport.x * pixelWidth, viewport.y * pixelHeight, viewport.z);
        }
    }

    public class AudioClip : Object { }

    public class AudioSource : Component
    {
        public AudioClip clip;
        public bool mute;
        public float volume = 1f;
        public bool isPlaying { get; private set; }

        /// <summary>The clip that this source was last asked to play, by Play or PlayOneShot.</summary>
        public AudioClip lastPlayed { get; private set; }

        public void Play()
        {
            isPlaying = true;
            lastPlayed = clip;
        }

        public void Stop() => isPlaying = false;
        public void PlayOneShot(AudioClip clip) => lastPlayed = clip;
    }

    public static class AudioListener
    {
        public static float volume = 1f;
    }

    public class GUIText : Component
    {
        public string text;
        public Color color = new Color(1f, 1f, 1f, 1f);
    }

    public class Sprite : Object { }

    public class Collider : Component { }
}
