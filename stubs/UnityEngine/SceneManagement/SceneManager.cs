// Stand-in for the Unity engine's scene manager, not the engine: LoadScene asks for a scene,
// which EngineHost loads at the end of the frame from the builder that the host registered.
using System;

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
    }

    public enum LoadSceneMode { Single }

    public static class SceneManager
    {
        internal static Scene active;
        internal static string pending;

        public static event Action<Scene, LoadSceneMode> sceneLoaded;
        public static event Action<Scene> sceneUnloaded;

        public static Scene GetActiveScene() => active;
        public static void LoadScene(string sceneName) => pending = sceneName;

        internal static void Loaded(Scene scene) => sceneLoaded?.Invoke(scene, LoadSceneMode.Single);
        internal static void Unloaded(Scene scene) => sceneUnloaded?.Invoke(scene);

        internal static void Clear()
        {
            active = new Scene();
            pending = null;
            sceneLoaded = null;
            sceneUnloaded = null;
        }
    }
}
