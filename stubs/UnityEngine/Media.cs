// Stand-in for Unity's sound, animation and GUI texture types. Nothing is heard or drawn: what is
// played is printed through Runtime.Output.
using System.Collections.Generic;

namespace UnityEngine
{
    public class AudioClip : Object { }

    public class Texture : Object { }

    public class Texture2D : Texture { }

    public class AudioSource : Behaviour
    {
        /// <summary>Prints the clip, unless this source is off or the listener is muted.</summary>
        public void PlayOneShot(AudioClip clip, float volumeScale)
        {
            if (enabled && gameObject.activeInHierarchy) PlayClipAtPoint(clip, transform.position);
        }

        public static void PlayClipAtPoint(AudioClip clip, Vector3 position)
        {
            if (AudioListener.volume > 0) Runtime.Print("sound " + (clip ? clip.name : "(none)"));
        }
    }

    public static class AudioListener
    {
        public static float volume = 1;
    }

    public class AnimationState
    {
        public int layer;
        internal bool playing;
    }

    public class Animation : Behaviour
    {
        Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();

        /// <summary>Gives the object a clip of that name (the host's part: Unity reads clips from assets).</summary>
        public void AddClip(string name) { states[name] = new AnimationState(); }

        public AnimationState this[string name] { get { AnimationState state; return states.TryGetValue(name, out state) ? state : null; } }

        /// <summary>Plays the clip, stopping the others; clips play until another is played.</summary>
        public bool Play(string animation)
        {
            if (this[animation] == null) { Runtime.Print("animation " + gameObject.name + " has no clip " + animation); return false; }
            foreach (AnimationState state in states.Values) state.playing = false;
            states[animation].playing = true;
            Runtime.Print("animation " + gameObject.name + " plays " + animation);
            return true;
        }

        public bool IsPlaying(string name) { return this[name] != null && this[name].playing; }

        internal override Component CloneFor(GameObject owner)
        {
            Animation copy = (Animation)base.CloneFor(owner);
            copy.states = new Dictionary<string, AnimationState>();
            foreach (var state in states) copy.states[state.Key] = new AnimationState { layer = state.Value.layer };
            return copy;
        }
    }

    public class GUITexture : Behaviour
    {
        public Rect pixelInset { get; set; }
    }
}
