/*
 * Drives the game through typed commands and checks what the host records, with each test starting
 * from the fresh run that Play sets up. The records checked are the GUI calls kept in GUI.drawn,
 * live objects found by name, PlayerPrefs, static fields of the game's scripts, and the lines Do
 * returns, such as "> scene 2 loaded". Title and Mission first bring the run to the title or to a
 * mission's briefing, so that each test begins at the feature it checks. Clicks are screen pixels,
 * press names a button object, and wait moves play on by that many seconds.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// One test for each part of the game, played from the scenes the example builds.
/// </summary>
public class Features : Play {

	[Fact]
	public void LoadingScreenPlayLoadsTheTitleWithTheBarFollowing () {
		// The bar's width is read on one gui frame and again on the next, so the bar only has to
		// grow; 0.2 seconds later scene 1 has loaded.
		Do ("click 1000 680", "gui");
		float before = GUI.drawn.Single (d => d.content == "progressBar").rect.width;
		Do ("gui");
		Assert.True (GUI.drawn.Single (d => d.content == "progressBar").rect.width > before);
		Assert.Contains ("> scene 1 loaded", Do ("wait 0.2"));
	}

	[Fact]
	public void TitleAreaSetsOneRegionAndOpensTheMapItsPanelsToggleMusicAndSound () {
		Title ();
		// The clicks at 1220 70 and then 640 300 turn music off, which both saves "False" and
		// mutes the listener.
		Do ("click 1220 70", "click 640 300", "gui");
		Assert.Equal ("False", PlayerPrefs.GetString ("MusicOn"));
		Assert.Equal (0f, AudioListener.volume);
		// Sound goes off the same way, through 1120 40 and the button at 640 300.
		Do ("click 30 25", "click 1120 40", "click 640 300");
		Assert.Equal ("False", PlayerPrefs.GetString ("SoundOn"));
		// 950 230 is areas[1], the click Mission uses for scenes 14 to 25, and it leaves desert as
		// the only region saved as 1.
		Do ("click 30 25", "click 1000 680", "click 950 230", "gui");
		Assert.Equal (new[] { 0, 1, 0 }, new[] { "snow", "desert", "green" }.Select (k => PlayerPrefs.GetInt (k)));
		Assert.True (Drew ("bg"));
	}

	[Fact]
	public void TitleEscapeAsksToQuitNoReturnsYesQuits () {
		Title ();
		// Escape brings up the quit picture; 800 680 closes it and brings the title art back,
		// while 500 680 makes the host log a quit.
		Do ("key Escape", "gui");
		Assert.True (Drew ("texQuit"));
		Do ("click 800 680", "gui");
		Assert.False (Drew ("texQuit"));
		Assert.True (Drew ("Name"));
		Assert.Contains ("> quit", Do ("key Escape", "click 500 680"));
	}

	[Fact]
	public void MapOpensAMissionOnceTheOneBeforeIsClearedScrollsAndGoesHome () {
		// The mission before scene 15 now counts as cleared, just as Mission sets the key scene -
		// 2.
		PlayerPrefs.SetInt ("Mission13", 1);
		Title ();
		Do ("click 1000 680", "click 950 230", "gui");
		// Scene 15 sits in slot (15 - 2) % 12 = 1, at 0.2 × 1280 = 256, and a button is drawn
		// there; slot 2, at 0.35 × 1280 = 448, shows only its dear3 texture.
		Assert.Contains (GUI.drawn, d => d.kind == "button" && d.rect.x == 256);
		Assert.Contains (GUI.drawn, d => d.content == "dear3" && d.rect.x == 448);
		// A drag scrolls the map, and the background moves by the same 300 pixels; after dragging
		// back, the click at 100 650 leads to scene 0.
		Do ("drag -300", "gui");
		Assert.Equal (-300, GUI.drawn.Single (d => d.content == "bg").rect.x);
		Do ("drag 300", "click 100 650", "wait 0.1");
		Assert.Equal (0, Application.loadedLevel);
		Title ();
		Do ("click 1000 680", "click 950 230");
		// Slot(15) clicks at 256 + 64 = 320 across and (int)(0.4 × 720) + 54 = 342 down.
		Slot (15);
		Assert.Equal (15, Application.loadedLevel);
	}

	[Fact]
	public void LevelMenuShowsTheLockNoticeForAClosedLevelAndLoadsAnOpenOneAfterEightSeconds () {
		Title ();
		// With no progress saved, level 2 is locked: its notice is shown and is gone within about
		// two seconds. Level 1's loading panel is up by 7.8 seconds, and its scene has loaded by
		// 8.1.
		Do ("press play_button", "press seasonselect", "press seasonsnow", "press level2selected");
		Assert.True (MenuObject ("Lock").activeSelf);
		Do ("wait 2.1");
		Assert.False (MenuObject ("Lock").activeSelf);
		Do ("press level1selected", "wait 7.8");
		Assert.True (MenuObject ("load").activeSelf);
		Assert.Contains ("> scene 2 loaded", Do ("wait 0.3"));
	}

	[Fact]
	public void LevelMenuPanelsSeasonsGunsBackStorePagesAndExit () {
		Title ();
		Do ("press play_button", "press seasonselect", "press seasondesert");
		Assert.Equal (new[] { false, true, false }, new[] { "snowlevels", "desertlevels", "junglelevels" }.Select (p => MenuObject (p).activeSelf));
		Do ("press back_button", "press play_button", "press gunselect");
		Assert.True (MenuObject ("gunselection").activeSelf);
		Assert.False (MenuObject ("desertlevels").activeSelf);
		// The rate and promotion buttons each open a store page, which is checked by the host's ">
		// open" line and the page's id.
		Assert.Contains ("> open https://play.google.com/store/apps/details?id=com.example.game1", Do ("press back_button", "press rate_button"));
		Assert.Contains ("id=com.example.game2", Do ("press pormotionbutton"));
		// No on the exit prompt returns to the menu, and yes quits.
		Do ("press exit_button", "press No_button_exit");
		Assert.True (MenuObject ("menu").activeSelf);
		Assert.False (MenuObject ("Exit").activeSelf);
		Assert.Contains ("> quit", Do ("press exit_button", "press yes_button_exit"));
	}

	[Fact]
	public void BriefingShowsObjectiveRewardAndTimeAndStartStartsTheCountdownAndTheCount () {
		// Scene 2 is the first of its area, so Mission sets no progress. The briefing shows the
		// objective, the 500 reward and a 00:00 clock; 1100 680 starts the level, after which the
		// clock counts down and the briefing labels go.
		Mission (2);
		Do ("gui");
		Assert.True (Label ("Hunt 2 Deer") && Label ("500") && Label ("00:00"));
		Do ("click 1100 680", "wait 1.5", "gui");
		Assert.True (Label ("01:58") && Label ("0") && Label (" / 2"));
		Assert.False (Label ("Hunt 2 Deer"));
	}

	[Fact]
	public void ShootingBothDeerClearsTheLevelSavesItAndNextLoadsTheNext () {
		Mission (2);
		// Each shot is followed by 8 seconds, so that shot's slowed sequence is over before the
		// next aim.
		Do ("click 1100 680", "aim Deer1", "click 640 300", "wait 8", "aim Deer2", "click 640 300", "wait 8");
		Assert.True (Active ("ClearScreen"));
		Assert.False (UnityEngine.Object.FindObjectOfType<FPSInputController> ().enabled);
		Assert.Equal (500, PlayerPrefs.GetInt ("Total Paisay"));
		Assert.Contains ("> scene 3 loaded", Do ("press Next"));
		// The run restarts on the same prefs file, so the Lock1 and Mission1 keys must have been
		// written to that file.
		NewRunKeepingProgress ();
		Assert.Equal (new[] { 1, 1 }, new[] { "Lock1", "Mission1" }.Select (k => PlayerPrefs.GetInt (k)));
	}

	/// <summary>
	/// Unlike NewRun, the prefs file is not deleted first.
	/// </summary>
	void NewRunKeepingProgress () { Program.Start (prefs); }

	[Fact]
	public void RunningOutOfTimeFailsTheLevel () {
		Mission (3);
		// After 119 seconds in the level it has not failed yet; after 120.5 it has.
		Do ("click 1100 680", "wait 119");
		Assert.False (Active ("FailScreen"));
		Do ("wait 1.5");
		Assert.True (Active ("FailScreen"));
		Assert.False (UnityEngine.Object.FindObjectOfType<FPSInputController> ().enabled);
	}

	[Fact]
	public void PauseButtonResumeRestartAndMenu () {
		Mission (2);
		// 50 40 is the on-screen pause button, and PauseMsg is drawn along with the pause screen.
		Do ("click 1100 680", "click 50 40", "gui");
		Assert.True (Active ("PauseScreen") && Drew ("PauseMsg"));
		Do ("press Resume");
		Assert.False (Active ("PauseScreen"));
		Assert.True (UnityEngine.Object.FindObjectOfType<GunHanddle> ().enabled);
		// Escape pauses as well; Restart reloads the same scene and Menu goes to scene 1.
		Assert.Contains ("> scene 2 loaded", Do ("key Escape", "press Restart"));
		Assert.Contains ("> scene 1 loaded", Do ("click 1100 680", "key Escape", "press Menu"));
	}

	[Fact]
	public void AShotSlowsTimeStopsShortCirclesTheBulletKillsAndTimeReturns () {
		Mission (2);
		// 0.04 seconds after the shot, time has already slowed to below a tenth.
		Do ("click 1100 680", "aim Deer1", "click 640 300", "wait 0.04");
		Assert.True (Time.timeScale < 0.1f);
		Vector3 deer = Named ("Deer2").transform.position;
		Do ("wait 4");
		Vector3 bullet = Named ("Bullet").transform.position, cam = Named ("ActionCam").transform.position;
		// After 4 more seconds the bullet is 21 to 22 units from the origin. Over the next half
		// second it holds still while the action camera moves, and the second deer has not moved
		// since the shot.
		Assert.InRange (bullet.magnitude, 21f, 22f);
		Do ("wait 0.5");
		Assert.Equal (bullet, Named ("Bullet").transform.position);
		Assert.NotEqual (cam, Named ("ActionCam").transform.position);
		Assert.Equal (deer, Named ("Deer2").transform.position);
		// Four more seconds end the sequence: one kill is counted, time is normal again, and the
		// style camera, the bullet and the first deer are gone.
		Do ("wait 4");
		Assert.Equal (1, Hunt_Counter.enemycount);
		Assert.Equal (1f, Time.timeScale);
		Assert.False (Active ("StyleCam") || Active ("Bullet") || Active ("Deer1"));
	}

	[Fact]
	public void AShotOnAGreenLevelKillsThroughPlayerBullet () {
		// Scene 26 is the first scene of areas[2]; there the bullet carries a PlayerBullet, and
		// the kill is counted within 12 seconds.
		Mission (26);
		Do ("click 1100 680", "aim Deer1", "click 640 300", "wait 0.1");
		Assert.NotNull (Named ("Bullet").GetComponent<PlayerBullet> ());
		Assert.True (Time.timeScale < 0.1f);
		Do ("wait 12");
		Assert.Equal (1, Hunt_Counter.enemycount);
		Assert.Equal (1f, Time.timeScale);
		Assert.False (Active ("StyleCam") || Active ("Deer1"));
	}

	[Fact]
	public void DeerAlarmedByAShotRunToTheDestinationAndAreRemoved () {
		Mission (14);
		// A shot at the destination sets the deer running, and 1 second later Deer1 stands at
		// -16.1, 0, 19.2. The positions are compared as printed text, so float noise finer than
		// the printed digits does not matter.
		Do ("click 1100 680", "aim Destination", "click 640 300", "wait 1");
		Assert.Equal (new Vector3 (-16.1f, 0, 19.2f).ToString (), Named ("Deer1").transform.position.ToString ());
		Do ("wait 1");
		Assert.True (Named ("Deer1").transform.position.z > 19.5f);
		Do ("wait 20");
		Assert.False (Active ("Deer1") || Active ("Deer2") || Active ("FailScreen"));
	}

	[Fact]
	public void TheLionChasesAndAlarmsTheStagWhichRunsAndStopsWhilePaused () {
		Mission (11);
		// Three seconds in, the lion has made its touch and is within 25 units of the origin.
		// While paused, the stag moves at most 0.1 in 2 seconds; after Resume it gains more than 3
		// in z.
		Do ("click 1100 680", "wait 3");
		Assert.True (Lion_Alert.touched);
		Assert.True (Named ("Lion").transform.position.magnitude < 25);
		Do ("key Escape");
		Vector3 stag = Named ("Stag").transform.position;
		Do ("wait 2");
		Assert.InRange (Vector3.Distance (stag, Named ("Stag").transform.position), 0f, 0.1f);
		Do ("press Resume", "wait 2");
		Assert.True (Named ("Stag").transform.position.z > stag.z + 3);
	}

	[Fact]
	public void BearsPatrolInThenAttackAndTheirHitBringsBloodThenFailure () {
		Mission (6);
		// After 4 seconds the second bear is 44 to 47 along z; 12 more seconds bring its hit and
		// the blood texture, and 1.6 seconds after that the fail screen.
		Do ("click 1100 680", "wait 4");
		Assert.InRange (Named ("Bear2").transform.position.z, 44f, 47f);
		Do ("wait 12", "gui");
		Assert.True (Drew ("BloodTexture"));
		Do ("wait 1.6");
		Assert.True (Active ("FailScreen"));
	}

	[Fact]
	public void AShotWakesTheOtherMooseWhichChargesAndMaulsThePlayer () {
		Mission (3);
		Do ("click 1100 680", "wait 2");
		// The precision argument 1 compares against 25 to one decimal place.
		Assert.Equal (25f, Named ("Moose2").transform.position.magnitude, 1);
		Do ("aim Moose1", "click 640 300", "wait 14");
		Assert.True (Named ("Moose2").transform.position.magnitude < 6);
		Assert.True (MooseAttack.isDrawBloodTexture && GamePlay.attckedfailed);
	}

	[Fact]
	public void AdsShowABannerOnTopAndKeepOneInterstitialShownWhenLoadedAndLoadedAgain () {
		// Title's own output carries the banner line, and ShowInterstitial shows, destroys and
		// reloads the single interstitial.
		Assert.Contains ("> ad: banner shown at the Top", Title ());
		InterstitialAdShow ads = InterstitialAdShow.Instance;
		Assert.Equal ("> ad: interstitial shown\n> ad: interstitial destroyed\n> ad: interstitial loaded\n", Do ("press ShowInterstitial"));
		Assert.Equal ("> ad: banner hidden\n> ad: banner shown at the Top\n", Do ("press HideBanner", "press ShowBanner"));
		// A trip into a mission and back to the menu replaces the banner but keeps the same
		// interstitial instance and a single Interstitial object.
		string back = Do ("click 1000 680", "click 200 300", "click 100 200", "wait 0.1", "click 1100 680", "key Escape", "press Menu", "wait 0.1");
		Assert.Contains ("> ad: banner destroyed\n> ad: banner loaded\n", back);
		Assert.Same (ads, InterstitialAdShow.Instance);
		Assert.Single (Engine.Live (), g => g.name == "Interstitial");
		// failNextLoad makes the next load fail, and the output then shows the failed ad destroyed
		// and loaded again.
		GoogleMobileAds.Api.InterstitialAd.failNextLoad = "no fill";
		Assert.Equal ("> ad: interstitial shown\n> ad: interstitial destroyed\n> ad: interstitial failed to load\n> ad: interstitial destroyed\n> ad: interstitial loaded\n", Do ("press ShowInterstitial"));
	}

	[Fact]
	public void FrameCounterShowsMillisecondsAndFramesPerSecond () {
		Title ();
		Do ("wait 3", "gui");
		// 20.0 ms matches 1000 / 20 = 50 frames a second.
		Assert.True (Label ("20.0 ms (50 fps)"));
	}

	[Fact]
	public void ScreenshotKeyCapturesAtTwiceTheSizeCountingUp () {
		Title ();
		// The name carries the 640 by 1136 size and a count that goes up from 0 with each press.
		Assert.Contains ("> screenshot ScreenShot-640X1136-0.png at 2x", Do ("key G"));
		Assert.Contains ("> screenshot ScreenShot-640X1136-1.png at 2x", Do ("key G"));
	}
}
