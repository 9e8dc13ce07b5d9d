/*
 * Stand-in for the few Unity engine, Unity UI and TextMeshPro types that the hook library and the
 * game stand-ins name. It is not Unity: each class holds only what those files use.
 */
namespace UnityEngine
{
    /// <summary>Stand-in for Unity's Transform: only a name.</summary>
    public class Transform
    {
        public string name;
    }

    /// <summary>Stand-in for Unity's TextAsset: only its text.</summary>
    public class TextAsset
    {
        public string text;
    }
}

namespace UnityEngine.UI
{
    /// <summary>Stand-in for Unity UI's Selectable: its four navigation neighbours.</summary>
    public class Selectable
    {
        public Selectable selectOnLeft;
        public Selectable selectOnRight;
        public Selectable selectOnUp;
        public Selectable selectOnDown;
    }

    /// <summary>Stand-in for Unity UI's Text.</summary>
    public class Text
    {
    }
}

namespace TMPro
{
    /// <summary>Stand-in for TextMeshPro's TMP_Text.</summary>
    public class TMP_Text
    {
    }
}
