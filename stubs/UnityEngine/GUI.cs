// Stand-in for Unity's immediate-mode GUI: each call of the frame is recorded in Runtime.Gui, and
// Button and HorizontalSlider take the frame's click when it falls inside their rect.
namespace UnityEngine
{
    public class GUIStyle
    {
        public string name;
        public int fontSize;
    }

    public class GUISkin : Object
    {
        public GUIStyle[] customStyles;
    }

    /// <summary>One recorded GUI call: its kind, rect, and text or texture name, and style name.</summary>
    public class GuiCall
    {
        public string kind, content, style;
        public Rect rect;

        public override string ToString() { return kind + " " + rect + (content != null ? " " + content : "") + (style != null ? " [" + style + "]" : ""); }
    }

    public static class GUI
    {
        public static GUISkin skin;

        static void Record(string kind, Rect rect, string content, GUIStyle style)
        {
            Runtime.Gui.Add(new GuiCall { kind = kind, rect = rect, content = content, style = style != null ? style.name : null });
        }

        static string Name(Texture texture) { return texture ? texture.name : "(none)"; }

        public static bool Button(Rect position, string text, GUIStyle style) { Record("Button", position, text == "" ? null : text, style); return Runtime.TakeClick(position); }
        public static bool Button(Rect position, Texture image, GUIStyle style) { Record("Button", position, Name(image), style); return Runtime.TakeClick(position); }
        public static void Label(Rect position, string text, GUIStyle style) { Record("Label", position, text, style); }
        public static void Box(Rect position, string text, GUIStyle style) { Record("Box", position, text == "" ? null : text, style); }
        public static void DrawTexture(Rect position, Texture image) { Record("Texture", position, Name(image), null); }

        public static float HorizontalSlider(Rect position, float value, float leftValue, float rightValue)
        {
            Record("Slider", position, value.ToString(System.Globalization.CultureInfo.InvariantCulture), null);
            if (Runtime.TakeClick(position)) value = leftValue + (Runtime.clickTaken.Value.x - position.x) / position.width * (rightValue - leftValue);
            return value;
        }
    }
}
