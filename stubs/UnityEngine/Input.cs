// Engine stand-in (not Unity): input, set by the host for one frame.
using System.Collections.Generic;

namespace UnityEngine {

	public enum KeyCode {
		None,
		Escape,
		G
	}

	public enum TouchPhase {
		Began,
		Moved,
		Stationary,
		Ended,
		Canceled
	}

	public struct Touch {
		public TouchPhase phase;
		public Vector2 deltaPosition;
	}

	public static class Input {
		static readonly HashSet<KeyCode> keys = new HashSet<KeyCode> ();
		static bool mouseDown;
		public static Touch[] touches = new Touch[0];

		public static int touchCount { get { return touches.Length; } }
		public static bool GetKeyDown (KeyCode key) { return keys.Contains (key); }
		public static bool GetMouseButtonDown (int button) { return button == 0 && mouseDown; }

		/// <summary>Host side: a click at a GUI point (from the top left) in the next frame.</summary>
		public static void Click (float x, float y) {
			mouseDown = true;
			GUI.click = new Vector2 (x, y);
		}

		/// <summary>Host side: a key pressed in the next frame.</summary>
		public static void Press (KeyCode key) { keys.Add (key); }

		/// <summary>Host side: one finger moving by delta in the next frame.</summary>
		public static void Drag (Vector2 delta) { touches = new[] { new Touch { phase = TouchPhase.Moved, deltaPosition = delta } }; }

		internal static void Clear () {
			keys.Clear ();
			mouseDown = false;
			touches = new Touch[0];
			GUI.click = null;
		}
	}
}
