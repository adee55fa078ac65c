// Engine stand-in (not Unity): sound, animation, camera and renderer. Nothing is heard or seen: a
// source remembers what it played, an animation which states play and for how long.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {

	public class AudioClip : Object {
		public float length = 1f;
	}

	public class AudioSource : Behaviour {
		public AudioClip clip;
		public float volume = 1f;
		public float minDistance = 1f;
		public List<string> played = new List<string> ();

		public void PlayOneShot (AudioClip clip, float volumeScale = 1f) { played.Add (clip ? clip.name : "(none)"); }
		public void Play () { PlayOneShot (clip); }

		internal override Object Copy () {
			AudioSource copy = (AudioSource)base.Copy ();
			copy.played = new List<string> ();
			return copy;
		}
	}

	public static class AudioListener {
		public static float volume = 1f;
	}

	public enum WrapMode {
		Once = 1,
		Loop = 2
	}

	public class AnimationClip : Object {
		public float length = 1f;
	}

	public class AnimationState {
		public string name;
		public WrapMode wrapMode = WrapMode.Once;
		public int layer;
		public float length;
		internal bool playing;
		internal float time;
	}

	public class Animation : Behaviour {
		readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState> ();

		/// <summary>The state of that name, or null where no clip was added under it.</summary>
		public AnimationState this[string name] { get { return states.TryGetValue (name, out AnimationState s) ? s : null; } }

		public void AddClip (AnimationClip clip, string newName) { states[newName] = new AnimationState { name = newName, length = clip.length }; }

		/// <summary>Stops the others; a state already playing goes on from where it is.</summary>
		public bool Play (string animation) {
			foreach (AnimationState s in states.Values.Where (s => s.name != animation)) s.playing = false;
			AnimationState state = this[animation];
			if (!state.playing) state.time = 0f;
			state.playing = true;
			return true;
		}

		public void CrossFade (string animation) { Play (animation); }
		public void Stop (string name) { this[name].playing = false; }
		public bool IsPlaying (string name) { return this[name].playing; }

		internal void Tick (float dt) {
			foreach (AnimationState s in states.Values.Where (s => s.playing)) {
				s.time += dt;
				if (s.wrapMode == WrapMode.Once && s.time >= s.length) s.playing = false;
			}
		}
	}

	public class Camera : Behaviour {
	}

	public class Renderer : Component {
		public bool enabled = true;
	}

	public class Canvas : Behaviour {
	}
}
