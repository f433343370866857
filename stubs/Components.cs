// Stand-in for Unity's assets, renderers, audio, particles, cameras and immediate-mode GUI (state only: nothing is drawn or heard).
using System;

namespace UnityEngine
{
    public class Sprite : Object
    {
        internal Sprite() { }

        /// <summary>
        /// Every sprite reports a fixed 100 by 100 rect, unlike Unity, where the rect comes from
        /// the texture.
        /// </summary>
        public Rect rect => new(0, 0, 100, 100);
        public Bounds bounds => new(Vector3.zero, new Vector3(1, 1, 0));
    }

    public class AudioClip : Object
    {
        internal AudioClip() { }
    }

    public class AudioSource : Behaviour
    {
        bool playing;

        public AudioClip clip { get; set; }
        public float volume { get; set; } = 1;
        public float pitch { get; set; } = 1;
        public bool loop { get; set; }
        public bool isPlaying => playing;

        /// <summary>
        /// isPlaying stays true after Play, unlike Unity, which clears it when a non-looping clip
        /// ends.
        /// </summary>
        public void Play() => playing = true;
        public void PlayOneShot(AudioClip clip, float volumeScale = 1) { }
    }

    public class SpriteRenderer : Component
    {
        public Sprite sprite { get; set; }
        public Color color { get; set; } = Color.white;
        public bool flipX { get; set; }
    }

    public class ParticleSystem : Component
    {
        public bool isPlaying => gameObject.activeInHierarchy;

        public void Play() { }
    }

    public class Canvas : Behaviour { }

    public class Camera : Behaviour { }

    public class Rigidbody2D : Component { }

    public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }

    public class GUIStyleState
    {
        public Color textColor { get; set; }
    }

    public class GUIStyle
    {
        public GUIStyleState normal { get; set; } = new();
        public TextAnchor alignment { get; set; }
        public int fontSize { get; set; }
    }

    public static class GUI
    {
        public static void Label(Rect position, string text, GUIStyle style) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ExecuteInEditMode : Attribute { }
}
