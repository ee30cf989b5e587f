// Stand-in for the Unity engine's UI, not the engine: Text and Image over a Graphic with a colour.
namespace UnityEngine.UI
{
    public class Graphic : Component
    {
        public Color color { get; set; } = new Color(1f, 1f, 1f, 1f);
    }

    public class Text : Graphic
    {
        public string text;
    }

    public class Image : Graphic
    {
        public Sprite sprite;
        public float fillAmount = 1f;
    }
}
