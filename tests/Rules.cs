/*
 * Checks rules that hold across levels: clearing a scene writes the keys that open the next level
 * in the level menu and on the map, and the reward adds up. It also checks which events fail a
 * level and how pause and bullet time treat game time. Scene loads a level by index, skipping the
 * menus, and Clear wins it by setting the kill count to the target, so a loop can run every scene
 * from 2 to 37, each after NewRun.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// The rules the game rests on: progress keys, the reward, the failures, the pause, a first start.
/// </summary>
public class Rules : Play {

	/// <summary>The level's scene as the example builds it, loaded straight away.</summary>
	void Scene (int index) {
		// Loading by index skips the menus, so no progress is set before the level; the short wait
		// lets the load finish.
		Application.LoadLevel (index);
		Do ("wait 0.1");
	}

	void Clear () {
		Do ("click 1100 680");
		// Setting the count to the level's target clears it without a shot, and the 1.5-second
		// wait lets the game notice.
		Hunt_Counter.enemycount = GamePlay.hunt_num;
		Do ("wait 1.5");
	}

	static void Check (bool condition, int scene, string what) { Assert.True (condition, "scene " + scene + ": " + what); }

	[Fact]
	public void ClearingEachSceneWritesItsKeysAndOpensTheNextLevelInTheLevelMenuAndOnTheMap () {
		string[] seasons = { "seasonsnow", "seasondesert", "seasonjungle" };
		for (int n = 2; n <= 37; n++) {
			NewRun ();
			Scene (n);
			Clear ();
			// k is the level's place in its area: scene 14 gives 12 % 12 + 1 = 1, and scene 13
			// gives 12.
			int k = (n - 2) % 12 + 1;
			Check (Enumerable.Range (1, 12).All (i => PlayerPrefs.GetInt ("Lock" + i) == (i == k ? 1 : 0)), n, "only Lock" + k);
			Check (PlayerPrefs.GetInt ("Mission" + (n - 1)) == 1, n, "Mission" + (n - 1));
			Do ("press Menu", "wait 0.1");
			// Level n loads scene n + 1, so only scenes up to 36 have a next level in the menu.
			if (n <= 36) {
				Do ("press play_button", "press seasonselect", "press " + seasons[(n - 1) / 12]);
				// Clearing scene n should show level n open and level n + 1 still locked. Scenes
				// 13 and 25 are exempt from the first check, and 12, 24 and 36, the last level of
				// each area, from the second.
				Check (n == 13 || n == 25 || !MenuObject ("lock" + n).activeSelf, n, "lock" + n + " hidden");
				Check (n == 12 || n == 24 || n == 36 || MenuObject ("lock" + (n + 1)).activeSelf, n, "lock" + (n + 1) + " shown");
				Do ("press level" + n + "selected", "wait 8.1");
				Check (Application.loadedLevel == n + 1, n, "level " + n + " loads scene " + (n + 1));
				Do ("click 1100 680", "key Escape", "press Menu", "wait 0.1");
			}
			// This skips 13, 25 and 37, whose next scene starts a new area, since (n - 1) % 12 ==
			// 0 is the same as (n + 1 - 2) % 12 == 0.
			if ((n - 1) % 12 != 0) {
				Do ("click 1000 680", areas[(n - 2) / 12], "gui");
				Check (GUI.drawn.Count (d => d.kind == "button") == 3, n, "the map opens home, the first and the next mission");
				Slot (n + 1);
				Check (Application.loadedLevel == n + 1, n, "the map loads scene " + (n + 1));
			}
		}
	}

	[Fact]
	public void TheRewardIsAddedOnceForEachClear () {
		// 300 + 500 = 800 after the first clear, and a Restart and a second clear add 500 again,
		// giving 1300.
		PlayerPrefs.SetInt ("Total Paisay", 300);
		Scene (2);
		Clear ();
		Do ("wait 2");
		Assert.Equal (800, PlayerPrefs.GetInt ("Total Paisay"));
		Do ("press Restart", "wait 0.1");
		Clear ();
		Assert.Equal (1300, PlayerPrefs.GetInt ("Total Paisay"));
		Assert.Equal (500, PlayerPrefs.GetInt ("Reward Paisay"));
	}

	[Fact]
	public void DeerReachingTheDestinationFailSceneTwo () {
		Scene (2);
		// A shot with no aim sets the deer running; they reach the destination within 16 seconds,
		// and that fails the level.
		Do ("click 1100 680", "click 640 300", "wait 16");
		Assert.False (Active ("Deer1") || Active ("Deer2"));
		Assert.True (Destination_check.touched && Active ("FailScreen"));
	}

	[Fact]
	public void ABodyShotFailsTheHeadshotLevelsOnly () {
		foreach (int n in new[] { 12, 13, 24, 25, 36, 37 }) {
			NewRun ();
			Scene (n);
			// 12, 24 and 36 (n % 12 == 0) get the shot at Deer1 and the others at Bear1, and each
			// such shot fails the level; on scene 2 the same shot is an ordinary kill.
			Do ("click 1100 680", "aim " + (n % 12 == 0 ? "Deer1" : "Bear1"), "click 640 300", "gui");
			Check (Hit_Body.hunt_ho_gaya && Active ("FailScreen"), n, "a body shot fails");
		}
		NewRun ();
		Scene (2);
		Do ("click 1100 680", "aim Deer1", "click 640 300", "wait 8");
		Assert.Equal (1, Hunt_Counter.enemycount);
		Assert.False (Hit_Body.hunt_ho_gaya || Active ("FailScreen"));
	}

	[Fact]
	public void BulletTimeEndsWhenTheLevelIsLeftAndTheHitEffectGoes () {
		Scene (12);
		Do ("click 1100 680", "aim Deer1", "click 640 300", "wait 0.1");
		Assert.True (Active ("FailScreen") && Time.timeScale < 0.1f);
		Do ("press Restart", "wait 0.1", "click 1100 680");
		// After Restart the timer drops by 2 in 2 seconds of play, so the slowed time of the
		// earlier shot did not carry over.
		float left = timerClass.myTimer;
		Do ("wait 2");
		Assert.Equal (left - 2, timerClass.myTimer, 0.1);
		Assert.False (ActionCamBullet.activecam);
		Scene (2);
		Do ("click 1100 680", "aim Deer1", "click 640 300");
		// At most 1000 frames are stepped, stopping once the kill counts, so the hit effect is
		// caught while present; it is gone 4 seconds later.
		for (int frame = 0; frame < 1000 && Hunt_Counter.enemycount == 0; frame++) Do ("gui");
		Assert.True (Active ("HitEffect"));
		Do ("wait 4");
		Assert.False (Active ("HitEffect"));
	}

	[Fact]
	public void AClickOnThePauseButtonOrInBulletTimeFiresNoShot () {
		Scene (4);
		Do ("click 1100 680", "aim Deer2", "click 50 40");
		Assert.True (Active ("PauseScreen"));
		Do ("press Resume", "wait 3");
		// After Resume and 3 seconds, Deer2 is still where it started, so the click on the pause
		// button fired no shot.
		Assert.Equal (new Vector3 (0, 0, 25), Named ("Deer2").transform.position);
		Assert.False (FPSInputController.attack);
		// Two quick clicks make only one bullet.
		Do ("click 640 300", "click 640 300", "wait 0.1");
		Assert.Single (Engine.Live (), g => g.name == "Bullet");
		Assert.True (Time.timeScale > 0.05f);
		Do ("wait 8.5");
		Assert.Equal (1f, Time.timeScale);
		Assert.Equal (1, Hunt_Counter.enemycount);
	}

	[Fact]
	public void PauseFreezesTheTimerAndResumeRunsItAgain () {
		Scene (3);
		Do ("click 1100 680", "wait 2", "key Escape");
		// While paused the timer holds exactly; 1 second after Resume it has fallen by more than
		// 0.9.
		float left = timerClass.myTimer;
		Do ("wait 5");
		Assert.Equal (left, timerClass.myTimer);
		Do ("press Resume", "wait 1");
		Assert.True (timerClass.myTimer < left - 0.9f);
	}

	[Fact]
	public void AFirstStartHasMusicAndSoundOnAndOnlyTheFirstMissionsOpen () {
		Title ();
		Do ("gui");
		Assert.True (Drew ("Name"));
		Assert.Equal (1f, AudioListener.volume);
		// The prefs file holds one key per line, as name, type and value separated by tabs.
		Assert.Contains ("MusicOn\tstring\tTrue", File.ReadAllLines (prefs));
		Assert.Contains ("SoundOn\tstring\tTrue", File.ReadAllLines (prefs));
		Do ("press play_button", "press seasonselect", "press seasonsnow");
		Assert.True (MenuObject ("lock2").activeSelf);
		Do ("click 1000 680", "click 200 300", "gui");
		// With no progress the map draws two buttons, where a cleared level makes three.
		Assert.Equal (2, GUI.drawn.Count (d => d.kind == "button"));
	}
}
