// Engine stand-in (not Unity): immediate-mode GUI. Nothing is rendered: each frame keeps the list of
// what was drawn for the host to print, and a button is true in the frame whose click lies in it.
using System;
using System.Collections.Generic;

namespace UnityEngine {

	public class Texture : Object {
	}

	public class Texture2D : Texture {
	}

	public class GUIStyleState {
		public Color textColor;
	}

	public enum TextAnchor {
		UpperLeft
	}

	public class GUIStyle {
		public static GUIStyle none = new GUIStyle ();
		public string name = "";
		public TextAnchor alignment;
		public int fontSize;
		public GUIStyleState normal = new GUIStyleState ();
	}

	public class GUISkin : Object {
		public GUIStyle[] customStyles;
	}

	/// <summary>Host side: one item a frame drew, in screen points.</summary>
	public struct Drawn {
		public string kind;
		public Rect rect;
		public string content;
		public override string ToString () { return kind.PadRight (8) + rect + " " + content; }
	}

	public static class GUI {
		public static GUISkin skin;
		public static Color color = Color.white;
		/// <summary>Host side: what the last frame drew.</summary>
		public static readonly List<Drawn> drawn = new List<Drawn> ();
		internal static Vector2? click;
		static Vector2 offset;

		public static bool Button (Rect position, string text, GUIStyle style) { return Draw ("button", position, "\"" + text + "\" " + style.name); }
		public static bool Button (Rect position, Texture image, GUIStyle style) { return Draw ("button", position, Name (image) + " " + style.name); }
		public static void Label (Rect position, string text, GUIStyle style) { Draw ("label", position, "\"" + text + "\""); }
		public static void DrawTexture (Rect position, Texture image) { Draw ("texture", position, Name (image)); }

		/// <summary>Until the end of this OnGUI, rects are inside the view, moved by the scroll position.</summary>
		public static Vector2 BeginScrollView (Rect position, Vector2 scrollPosition, Rect viewRect, GUIStyle horizontalScrollbar, GUIStyle verticalScrollbar) {
			scrollPosition.x = Math.Clamp (scrollPosition.x, 0f, Math.Max (0f, viewRect.width - position.width));
			scrollPosition.y = Math.Clamp (scrollPosition.y, 0f, Math.Max (0f, viewRect.height - position.height));
			offset = new Vector2 (position.x - scrollPosition.x, position.y - scrollPosition.y);
			return scrollPosition;
		}

		internal static void EndView () { offset = new Vector2 (0f, 0f); }

		static string Name (Texture image) { return image ? image.name : "(none)"; }

		// The first button drawn that holds the frame's click takes it.
		static bool Draw (string kind, Rect r, string content) {
			r = new Rect (r.x + offset.x, r.y + offset.y, r.width, r.height);
			drawn.Add (new Drawn { kind = kind, rect = r, content = content });
			if (kind != "button" || click == null || !r.Contains (click.Value)) return false;
			click = null;
			return true;
		}
	}
}
