// Engine stand-in (not Unity): application, screen, time, saved preferences, scene management,
// debug output and the attributes and yield instructions the scripts use.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine {

	public static class Time {
		public static float timeScale = 1f;
		public static float fixedDeltaTime = 0.02f;
		/// <summary>
		/// Each frame lasts the host's fixed Engine.frameTime scaled by timeScale, unlike Unity,
		/// where deltaTime is the measured length of the last frame.
		/// </summary>
		public static float deltaTime { get { return Engine.frameTime * timeScale; } }
		internal static float time;
	}

	public static class Screen {
		public static int width = 1280;
		public static int height = 720;

		/// <summary>
		/// The fullscreen argument is ignored and width and height change at once, unlike Unity,
		/// which applies the new resolution when the current frame ends.
		/// </summary>
		public static void SetResolution (int width, int height, bool fullscreen) {
			Screen.width = width;
			Screen.height = height;
		}
	}

	public class AsyncOperation {
		public float progress;
	}

	/// <summary>Quit, OpenURL and CaptureScreenshot are only recorded in the host's log.</summary>
	public static class Application {
		/// <summary>
		/// A writable field here, set by the host on each load; in Unity it is read-only.
		/// </summary>
		public static int loadedLevel;
		public static int targetFrameRate;

		public static void LoadLevel (int index) { Engine.RequestScene (index); }
		public static AsyncOperation LoadLevelAsync (int index) { return Engine.LoadAsync (index); }
		public static void Quit () { Engine.Log ("quit"); }
		public static void OpenURL (string url) { Engine.Log ("open " + url); }
		public static void CaptureScreenshot (string filename, int superSize) { Engine.Log ("screenshot " + filename + " at " + superSize + "x"); }
	}

	/// <summary>Kept in memory; Save writes them to the file at path, which the next run reads.</summary>
	public static class PlayerPrefs {
		/// <summary>Host side: the file.</summary>
		public static string path = "PlayerPrefs.txt";
		static Dictionary<string, object> values;

		static Dictionary<string, object> Values {
			get {
				if (values == null) {
					values = new Dictionary<string, object> ();
					if (File.Exists (path)) {
						foreach (string[] p in File.ReadAllLines (path).Select (l => l.Split ('\t'))) values[p[0]] = p[1] == "int" ? int.Parse (p[2]) : p[2];
					}
				}
				return values;
			}
		}

		public static int GetInt (string key, int defaultValue = 0) { return Values.TryGetValue (key, out object v) && v is int i ? i : defaultValue; }
		public static void SetInt (string key, int value) { Values[key] = value; }
		public static string GetString (string key, string defaultValue = "") { return Values.TryGetValue (key, out object v) && v is string s ? s : defaultValue; }
		public static void SetString (string key, string value) { Values[key] = value; }
		public static void Save () { File.WriteAllLines (path, Values.Select (kv => kv.Key + "\t" + (kv.Value is int ? "int" : "string") + "\t" + kv.Value)); }
		internal static void Reset () { values = null; }
	}

	public enum AndroidActivityIndicatorStyle {
		DontShow = -1,
		Large = 0,
		InversedLarge = 1,
		Small = 2,
		InversedSmall = 3
	}

	/// <summary>A desktop has no activity indicator: these do nothing.</summary>
	public static class Handheld {
		public static void SetActivityIndicatorStyle (AndroidActivityIndicatorStyle style) { }
		public static void StartActivityIndicator () { }
	}

	/// <summary>No console here: messages and lines are dropped.</summary>
	public static class Debug {
		public static void Log (object message) { }
		public static void DrawLine (Vector3 start, Vector3 end, Color color) { }
	}

	public class WaitForSeconds {
		internal float seconds;
		public WaitForSeconds (float seconds) { this.seconds = seconds; }
	}

	[AttributeUsage (AttributeTargets.Field)]
	public class HideInInspector : Attribute {
	}

	[AttributeUsage (AttributeTargets.Field)]
	public class SerializeField : Attribute {
	}

	[AttributeUsage (AttributeTargets.Class)]
	public class RequireComponent : Attribute {
		public RequireComponent (Type requiredComponent) { }
	}
}

namespace UnityEngine.SceneManagement {

	public struct Scene {
		public int buildIndex;
	}

	public enum LoadSceneMode {
		Single
	}

	public static class SceneManager {
		/// <summary>Raised after a load; the host builds the scene's objects here.</summary>
		public static event Action<Scene, LoadSceneMode> sceneLoaded;

		public static Scene GetActiveScene () { return new Scene { buildIndex = Application.loadedLevel }; }
		public static void LoadScene (int sceneBuildIndex) { Engine.RequestScene (sceneBuildIndex); }
		internal static void Loaded (int index) { sceneLoaded?.Invoke (new Scene { buildIndex = index }, LoadSceneMode.Single); }
		internal static void Reset () { sceneLoaded = null; }
	}
}
