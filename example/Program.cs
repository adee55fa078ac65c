// The host's part, not the game's: starts the game at scene 0 on the engine stand-in and plays
// one typed command a line, then prints what it changed.
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

public static class Program {

	const string Help = "commands: click X Y | press BUTTON | key NAME | drag DX | aim OBJECT | wait SECONDS | gui (a frame) | objects | quit";
	/// <summary>
	/// Count of Engine.log entries already printed; Do prints from here to the end so each entry
	/// shows once, and Start sets it back to 0 along with the engine.
	/// </summary>
	static int seen;

	public static void Main () {
		Start ("PlayerPrefs.txt");
		// The first frame's GUI is printed before any command is read.
		Console.Write (Help + "\n" + Do ("gui"));
		string line;
		while ((line = Console.ReadLine ()) != null) {
			string output = Do (line);
			Console.Write (output);
			// Also stops when an entry logged during the command reads quit, since Do prints each
			// entry as "> " followed by the entry.
			if (line.Trim () == "quit" || output.Contains ("> quit\n")) break;
		}
	}

	/// <summary>A new run: the engine as at start, progress kept in that file, scene 0 loaded.</summary>
	public static void Start (string prefs) {
		Engine.Reset ();
		PlayerPrefs.path = prefs;
		Scenes.Register ();
		seen = 0;
		Application.LoadLevel (0);
		Engine.Run (2 * Engine.frameTime);
	}

	public static string Do (string line) {
		string[] w = line.Split (' ', StringSplitOptions.RemoveEmptyEntries);
		StringBuilder o = new StringBuilder ();
		// A blank line gives null here and so falls to default, which answers with the help.
		switch (w.FirstOrDefault ()) {
		case "click":
			Input.Click (Number (w[1]), Number (w[2]));
			Engine.Step ();
			break;
		case "press":
			Button button = Named (w[1])?.GetComponent<Button> ();
			// This return, like the one under aim, skips the log loop below; entries logged
			// meanwhile come out after the next command instead.
			if (button == null) return "no button " + w[1] + " is shown\n";
			button.onClick.Invoke ();
			Engine.Step ();
			break;
		case "key":
			// Parsing ignores case, so key escape and key g both work.
			Input.Press (Enum.Parse<KeyCode> (w[1], true));
			Engine.Step ();
			break;
		case "drag":
			Input.Drag (new Vector2 (Number (w[1]), 0));
			Engine.Step ();
			break;
		case "aim":
			GameObject target = Named (w[1]);
			if (target == null) return "no " + w[1] + " is shown\n";
			Transform player = GameObject.FindWithTag ("Player").transform;
			// No frame is stepped here; the scripts first see the new facing in the next command
			// that steps or waits.
			player.forward = target.transform.position - player.position;
			o.AppendLine ("aiming at " + w[1] + ", " + Vector3.Distance (target.transform.position, player.position).ToString ("0.0") + " m");
			break;
		case "wait":
			Engine.Run (Number (w[1]));
			break;
		case "gui":
			Engine.Step ();
			foreach (Drawn d in GUI.drawn) o.AppendLine (d.ToString ());
			break;
		case "objects":
			o.AppendLine ("time runs at " + Time.timeScale.ToString ("0.00") + " of real time");
			foreach (GameObject g in Engine.Live ()) o.AppendLine (Path (g.transform) + " " + g.transform.position);
			break;
		case "quit":
			break;
		default:
			return Help + "\n";
		}
		for (; seen < Engine.log.Count; seen++) o.AppendLine ("> " + Engine.log[seen]);
		return o.ToString ();
	}

	/// <summary>
	/// Invariant culture, so 0.5 reads as one half whatever the machine's locale.
	/// </summary>
	static float Number (string text) { return float.Parse (text, CultureInfo.InvariantCulture); }

	static GameObject Named (string name) { return Engine.Live ().FirstOrDefault (g => g.name == name); }

	/// <summary>
	/// Names from the root down, joined by slashes, so a pause button prints as PauseScreen/Resume.
	/// </summary>
	static string Path (Transform t) { return t.parent == null ? t.gameObject.name : Path (t.parent) + "/" + t.gameObject.name; }
}
