using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine stand-in's state is static: one test at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// Each test plays a new run of the example, with no saved progress, through its typed commands.
/// </summary>
public abstract class Play : IDisposable {

	protected static readonly string[] areas = { "click 200 300", "click 950 230", "click 700 400" };
	static readonly float[] slotX = { 0.05f, 0.2f, 0.35f, 0.5f, 0.65f, 0.8f, 1.05f, 1.2f, 1.35f, 1.5f, 1.65f, 1.8f };
	protected readonly string prefs = Path.GetTempFileName ();

	protected Play () { NewRun (); }

	/// <summary>No script threw during the test; the engine logs that and goes on, as Unity does.</summary>
	public void Dispose () {
		File.Delete (prefs);
		Assert.DoesNotContain (Engine.log, line => line.StartsWith ("error"));
	}

	protected void NewRun () {
		File.Delete (prefs);
		Program.Start (prefs);
		A.isQuit = false;
		ActionCamBullet.activecam = false;
	}

	protected string Do (params string[] lines) { return string.Concat (lines.Select (Program.Do)); }

	/// <summary>From the loading screen to the title.</summary>
	protected string Title () { return Do ("click 1000 680", "wait 0.2"); }

	/// <summary>Clicks the map's slot that loads this scene, scrolling to the second screen for it.</summary>
	protected string Slot (int scene) {
		int slot = (scene - 2) % 12;
		int x = (int)((slotX[slot] % 1) * 1280) + 64, y = (int)((slot % 2 == 0 ? 0.18f : 0.4f) * 720) + 54;
		return Do (slotX[slot] > 1 ? "drag -1280" : "wait 0", "click " + x + " " + y, "wait 0.1");
	}

	/// <summary>Plays to a mission's briefing as a player would: the one before cleared, title, area, map.</summary>
	protected void Mission (int scene) {
		if ((scene - 2) % 12 != 0) PlayerPrefs.SetInt ("Mission" + (scene - 2), 1);
		Title ();
		Do ("click 1000 680", areas[(scene - 2) / 12]);
		Slot (scene);
		Assert.Equal (scene, Application.loadedLevel);
	}

	protected static bool Label (string text) { return GUI.drawn.Any (d => d.kind == "label" && d.content == "\"" + text + "\""); }
	protected static bool Drew (string texture) { return GUI.drawn.Any (d => d.kind == "texture" && d.content == texture); }
	protected static bool Active (string name) { return Engine.Live ().Any (g => g.name == name); }
	protected static GameObject Named (string name) { return Engine.Live ().First (g => g.name == name); }
	protected static GameObject MenuObject (string field) { return (GameObject)typeof (Menu).GetField (field).GetValue (UnityEngine.Object.FindObjectOfType<Menu> ()); }
}
