// Engine stand-in (not Unity), host side: steps frames of a fixed real length, sends the scripts'
// messages, runs Invoke calls and coroutines, destroys, copies prefabs, loads scenes, and keeps a
// log of what the host shows a player (scene loads, quits, URLs, captures, ads, script errors).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine {

	public static class Engine {
		/// <summary>Real length of a frame, in seconds.</summary>
		public static float frameTime = 0.02f;
		/// <summary>Scenes in the build; a load of any other index is refused.</summary>
		public static int sceneCount = 38;
		public static readonly List<string> log = new List<string> ();

		internal static readonly List<GameObject> objects = new List<GameObject> ();
		internal static readonly List<(Object obj, float at)> destroys = new List<(Object, float)> ();
		static readonly List<Pending> calls = new List<Pending> ();
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo> ();
		static int frame;
		static int? nextScene;
		static AsyncOperation loading;
		static int loadingIndex;

		class Pending {
			public MonoBehaviour owner;
			public float at;
			public int frame;
			public Action run;
			public bool routine;
		}

		public static void Log (string line) { log.Add (line); }

		/// <summary>Runs frames for that many seconds of real time.</summary>
		public static void Run (float seconds) {
			for (int i = 0; i < Math.Round (seconds / frameTime); i++) Step ();
		}

		public static void Step () {
			frame++;
			Time.time += Time.deltaTime;
			List<GameObject> live = Live ();
			List<MonoBehaviour> scripts = live.SelectMany (g => g.components.OfType<MonoBehaviour> ()).ToList ();
			// Only Start, Update and OnGUI are sent each frame; Unity also sends FixedUpdate and
			// LateUpdate, so a script relying on those gets nothing here.
			foreach (MonoBehaviour b in scripts.Where (b => !b.started)) {
				if (Runs (b)) {
					b.started = true;
					Call (b, "Start", null);
				}
			}
			Physics.Step (live);
			foreach (MonoBehaviour b in scripts) if (Runs (b) && b.started) Call (b, "Update", null);
			foreach (Pending c in calls.ToList ()) {
				bool gone = !c.owner || (c.routine && !c.owner.gameObject.activeInHierarchy);
				if (gone || (c.at <= Time.time && c.frame < frame)) {
					calls.Remove (c);
					if (!gone) c.run ();
				}
			}
			foreach (Animation a in live.SelectMany (g => g.components.OfType<Animation> ())) a.Tick (Time.deltaTime);
			GUI.drawn.Clear ();
			foreach (MonoBehaviour b in scripts) {
				if (Runs (b) && b.started) {
					// OnGUI is called once per frame here, while Unity calls it once for each GUI
					// event, at least a layout pass and a repaint.
					Call (b, "OnGUI", null);
					GUI.EndView ();
				}
			}
			foreach (var d in destroys.Where (d => d.at <= Time.time).ToList ()) {
				destroys.Remove (d);
				Kill (d.obj);
			}
			Input.Clear ();
			if (loading != null) {
				// Progress rises by a fixed 0.15 per frame and the scene switches when it reaches
				// 0.9, so about six frames after the call, unlike Unity, where progress follows
				// the real load.
				loading.progress = Math.Min (0.9f, loading.progress + 0.15f);
				if (loading.progress >= 0.9f) nextScene = loadingIndex;
			}
			if (nextScene != null) LoadNow ();
		}

		/// <summary>Between tests: no objects, no pending work, time, input, screen and prefs as at start.</summary>
		public static void Reset () {
			foreach (GameObject g in objects.ToList ()) Kill (g);
			calls.Clear ();
			destroys.Clear ();
			log.Clear ();
			frame = 0;
			nextScene = null;
			loading = null;
			Time.time = 0f;
			Time.timeScale = 1f;
			Time.fixedDeltaTime = 0.02f;
			Input.Clear ();
			GUI.drawn.Clear ();
			Screen.width = 1280;
			Screen.height = 720;
			Application.loadedLevel = 0;
			AudioListener.volume = 1f;
			PlayerPrefs.Reset ();
			SceneManager.Reset ();
			Physics.Reset ();
		}

		/// <summary>The scene's active objects.</summary>
		public static List<GameObject> Live () {
			return objects.Where (g => !g.transform.root.gameObject.prefab && g.activeInHierarchy).ToList ();
		}

		static bool Runs (MonoBehaviour b) { return b && b.enabled && b.gameObject.activeInHierarchy; }

		internal static void Awake (Component c) {
			if (c is MonoBehaviour b) Call (b, "Awake", null);
		}

		/// <summary>Calls a script's method by name, private ones too, as Unity's messages do. An
		/// exception is logged and the frame goes on.</summary>
		internal static void Call (MonoBehaviour b, string name, object arg) {
			(Type, string) key = (b.GetType (), name);
			if (!methods.TryGetValue (key, out MethodInfo m)) {
				m = key.Item1.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).FirstOrDefault (x => x.Name == name && x.GetParameters ().Length <= 1);
				methods[key] = m;
			}
			if (m == null) return;
			try {
				m.Invoke (b, m.GetParameters ().Length == 1 ? new[] { arg } : null);
			} catch (TargetInvocationException e) {
				Log ("error in " + key.Item1.Name + "." + name + ": " + e.InnerException);
			}
		}

		internal static void Schedule (MonoBehaviour owner, float at, Action run, bool routine = false) {
			calls.Add (new Pending { owner = owner, at = at, frame = frame, run = run, routine = routine });
		}

		internal static void RequestScene (int index) { nextScene = index; }

		internal static AsyncOperation LoadAsync (int index) {
			loadingIndex = index;
			return loading = new AsyncOperation ();
		}

		static void LoadNow () {
			int index = nextScene.Value;
			nextScene = null;
			loading = null;
			if (index < 0 || index >= sceneCount) {
				Log ("scene " + index + " is not in the build");
				return;
			}
			foreach (GameObject g in objects.Where (g => g.transform.parent == null && !g.kept).ToList ()) Kill (g);
			Application.loadedLevel = index;
			Log ("scene " + index + " loaded");
			SceneManager.Loaded (index);
		}

		static void Kill (Object obj) {
			if (obj is GameObject g) {
				foreach (Transform child in g.transform.children.ToList ()) Kill (child.gameObject);
				foreach (Component c in g.components) {
					// Only scripts whose Start has run get OnDestroy, unlike Unity, which also
					// sends it to scripts that were active but not yet started.
					if (c is MonoBehaviour b && b.started && !c.destroyed) Call (b, "OnDestroy", null);
					c.destroyed = true;
				}
				g.transform.parent?.children.Remove (g.transform);
				objects.Remove (g);
			} else if (obj is Component c) {
				c.gameObject.components.Remove (c);
			}
			obj.destroyed = true;
		}

		/// <summary>Copies an object with its children and components; a field that points into the
		/// original points into the copy, as Unity's Instantiate does.</summary>
		internal static GameObject Clone (GameObject original) {
			Dictionary<Object, Object> map = new Dictionary<Object, Object> ();
			GameObject copy = CloneTree (original, map);
			List<Component> copies = map.Values.OfType<Component> ().ToList ();
			foreach (Component c in copies) {
				for (Type t = c.GetType (); t.Assembly != typeof (Engine).Assembly; t = t.BaseType) {
					foreach (FieldInfo f in t.GetFields (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
						if (f.GetValue (c) is Object o && map.TryGetValue (o, out Object mapped)) f.SetValue (c, mapped);
					}
				}
			}
			// Awake runs on every copy, inactive ones too, unlike Unity, which waits until the
			// copied object becomes active.
			foreach (Component c in copies) Awake (c);
			return copy;
		}

		static GameObject CloneTree (GameObject original, Dictionary<Object, Object> map) {
			GameObject copy = new GameObject (original.name) { tag = original.tag, active = original.active };
			map[original] = copy;
			map[original.transform] = copy.transform;
			foreach (Component c in original.components.Where (c => !(c is Transform))) {
				Component cc = (Component)c.Copy ();
				if (cc is MonoBehaviour b) b.started = false;
				copy.Attach (cc);
				map[c] = cc;
			}
			foreach (Transform child in original.transform.children) {
				Transform cc = CloneTree (child.gameObject, map).transform;
				cc.parent = copy.transform;
				cc.localPosition = child.localPosition;
				cc.localRotation = child.localRotation;
			}
			return copy;
		}
	}
}
