/*
 * Runs a menu scene. It switches between the main menu, level selection, season tabs and exit
 * confirmation by turning referenced GameObjects on and off. It also opens level scenes based on
 * saved progress. Progress is read from PlayerPrefs integer keys "MissionN", and a value of 1
 * unlocks the level after N. Update uses it to hide lock overlays, and each levelNselected handler
 * uses it to decide whether to load. A permitted selection shows the loading overlay through
 * Invoke and calls levelN eight seconds later, which loads build index N+1. State lives almost
 * entirely in the active flags of the referenced objects.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Menu : MonoBehaviour

{

	public GameObject buttonplay;
	public Canvas canvas;
	/// <summary>
	/// Main menu panel. play_button and exit_button hide it; back_help, back_button and
	/// No_button_exit show it again.
	/// </summary>
	public GameObject menu;
	/// <summary>
	/// Level selection container. Start hides it, play_button shows it and back_button hides it
	/// again.
	/// </summary>
	public GameObject levelselections;
	public GameObject gunselection;
	public GameObject Exit;
	/// <summary>
	/// Click sound for every handler. It is played through GetComponent&lt;AudioSource&gt;(), so
	/// this GameObject must carry an AudioSource or each handler throws before or after its other
	/// work.
	/// </summary>
	public AudioClip audio;
	/// <summary>
	/// Each season has an open and a close object plus a levels container. The season handlers make
	/// the open object and levels active for one season and the close object active for the other
	/// two.
	/// </summary>
	public GameObject jungleopen;
	public GameObject jungleclose;
	public GameObject snowopen;
	public GameObject snowclose;
	public GameObject desertopen;
	public GameObject desertclose;
	public GameObject junglelevels;
	public GameObject snowlevels;
	public GameObject desertlevels;

	/// <summary>
	/// Shown by seasonsnow, back_button and loading, and hidden by play_button, seasonjungle and
	/// seasondesert, so its state depends on the last handler called.
	/// </summary>
	public GameObject snow;
	/// <summary>
	/// Season choice panel, shown by seasonselect and hidden in Start and back_button.
	/// </summary>
	public GameObject season;


	/// <summary>
	/// These two buttons appear together when level selection opens, and any season or gun choice
	/// hides both.
	/// </summary>
	public GameObject seasonselectbutton;
	public GameObject gunselectbutton;


	/// <summary>
	/// Overlays on level buttons. Update hides lockN once key Mission(N-1) equals 1, so for example
	/// Mission4 == 1 hides lock5. Nothing in this class shows them again.
	/// </summary>
	public GameObject lock2;
	public GameObject lock3;
	public GameObject lock4;
	public GameObject lock5;
	public GameObject lock6;
	public GameObject lock7;
	public GameObject lock8;
	public GameObject lock9;
	public GameObject lock10;
	public GameObject lock11;
	public GameObject lock12;
	public GameObject lock14;
	public GameObject lock15;
	public GameObject lock16;
	public GameObject lock17;
	public GameObject lock18;
	public GameObject lock19;
	public GameObject lock20;
	public GameObject lock21;
	public GameObject lock22;
	public GameObject lock23;
	public GameObject lock24;
	public GameObject lock26;
	public GameObject lock27;
	public GameObject lock28;
	public GameObject lock29;
	public GameObject lock30;
	public GameObject lock31;
	public GameObject lock32;
	public GameObject lock33;
	public GameObject lock34;
	public GameObject lock35;
	public GameObject lock36;
	/// <summary>
	/// Pop-up shown when a locked level is chosen. lockclose hides it two seconds later.
	/// </summary>
	public GameObject Lock;
	/// <summary>
	/// Loading screen objects, hidden in Start and shown by loading while a scene load is pending.
	/// </summary>
	public GameObject load;
	public GameObject loadingcircle;

	/// <summary>
	/// Set and cleared inside back_button and exit_button, so it is false whenever neither handler
	/// is running.
	/// </summary>
	bool pauseAd;

	private int index;

	/// <summary>
	/// SetActive(false) here overrides whatever active state these objects were saved with, so the
	/// scene opens showing the main menu only.
	/// </summary>
	void Start()
	{
		index = SceneManager.GetActiveScene().buildIndex;
		levelselections.SetActive(false);
		Exit.SetActive(false);
		season.SetActive(false);
		Lock.SetActive(false);
		load.SetActive(false);
		loadingcircle.SetActive(false);
	}
	/// <summary>
	/// Polls progress every frame, so a key written elsewhere while this scene runs takes effect on
	/// the next frame. PlayerPrefs.GetInt returns 0 for a key that was never saved, which leaves
	/// every lock in place on a fresh install.
	/// </summary>
	void Update()
	{
		int mission1 = PlayerPrefs.GetInt("Mission1");
		int mission2 = PlayerPrefs.GetInt("Mission2");
		int mission3 = PlayerPrefs.GetInt("Mission3");
		int mission4 = PlayerPrefs.GetInt("Mission4");
		int mission5 = PlayerPrefs.GetInt("Mission5");
		int mission6 = PlayerPrefs.GetInt("Mission6");
		int mission7 = PlayerPrefs.GetInt("Mission7");
		int mission8 = PlayerPrefs.GetInt("Mission8");
		int mission9 = PlayerPrefs.GetInt("Mission9");
		int mission10 = PlayerPrefs.GetInt("Mission10");
		int mission11 = PlayerPrefs.GetInt("Mission11");
		int mission12 = PlayerPrefs.GetInt("Mission12");
		int mission13 = PlayerPrefs.GetInt("Mission13");
		int mission14 = PlayerPrefs.GetInt("Mission14");
		int mission15 = PlayerPrefs.GetInt("Mission15");
		int mission16 = PlayerPrefs.GetInt("Mission16");
		int mission17 = PlayerPrefs.GetInt("Mission17");
		int mission18 = PlayerPrefs.GetInt("Mission18");
		int mission19 = PlayerPrefs.GetInt("Mission19");
		int mission20 = PlayerPrefs.GetInt("Mission20");
		int mission21 = PlayerPrefs.GetInt("Mission21");
		int mission22 = PlayerPrefs.GetInt("Mission22");
		int mission23 = PlayerPrefs.GetInt("Mission23");
		int mission24 = PlayerPrefs.GetInt("Mission24");
		int mission25 = PlayerPrefs.GetInt("Mission25");
		int mission26 = PlayerPrefs.GetInt("Mission26");
		int mission27 = PlayerPrefs.GetInt("Mission27");
		int mission28 = PlayerPrefs.GetInt("Mission28");
		int mission29 = PlayerPrefs.GetInt("Mission29");
		int mission30 = PlayerPrefs.GetInt("Mission30");
		int mission31 = PlayerPrefs.GetInt("Mission31");
		int mission32 = PlayerPrefs.GetInt("Mission32");
		int mission33 = PlayerPrefs.GetInt("Mission33");
		int mission34 = PlayerPrefs.GetInt("Mission34");
		int mission35 = PlayerPrefs.GetInt("Mission35");

		// Only an exact value of 1 counts. Any other stored value leaves the matching overlay
		// visible, mirroring the check in the levelNselected handlers.
		if (mission1 == 1)
		{
			lock2.SetActive(false);
		}
		if (mission2 == 1)
		{
			lock3.SetActive(false);
		}
		if (mission3 == 1)
		{
			lock4.SetActive(false);
		}
		if (mission4 == 1)
		{
			lock5.SetActive(false);
		}
		if (mission5 == 1)
		{
			lock6.SetActive(false);
		}
		if (mission6 == 1)
		{
			lock7.SetActive(false);
		}
		if (mission7 == 1)
		{
			lock8.SetActive(false);
		}
		if (mission8 == 1)
		{
			lock9.SetActive(false);
		}
		if (mission9 == 1)
		{
			lock10.SetActive(false);
		}
		if (mission10 == 1)
		{
			lock11.SetActive(false);
		}

		if (mission11 == 1)
		{
			lock12.SetActive(false);
		}
		// The overlay names follow the same rule as above: Mission13 hides lock14, and later
		// Mission25 hides lock26.
		if (mission13 == 1)
		{
			lock14.SetActive(false);
		}
		if (mission14 == 1)
		{
			lock15.SetActive(false);
		}
		if (mission15 == 1)
		{
			lock16.SetActive(false);
		}
		if (mission16 == 1)
		{
			lock17.SetActive(false);
		}
		if (mission17 == 1)
		{
			lock18.SetActive(false);
		}
		if (mission18 == 1)
		{
			lock19.SetActive(false);
		}
		if (mission19 == 1)
		{
			lock20.SetActive(false);
		}
		if (mission20 == 1)
		{
			lock21.SetActive(false);
		}
		if (mission21 == 1)
		{
			lock22.SetActive(false);
		}
		if (mission22 == 1)
		{
			lock23.SetActive(false);
		}
		if (mission23 == 1)
		{
			lock24.SetActive(false);
		}
		if (mission25 == 1)
		{
			lock26.SetActive(false);
		}
		if (mission26 == 1)
		{
			lock27.SetActive(false);
		}
		if (mission27 == 1)
		{
			lock28.SetActive(false);
		}
		if (mission28 == 1)
		{
			lock29.SetActive(false);
		}
		if (mission29 == 1)
		{
			lock30.SetActive(false);
		}
		if (mission30 == 1)
		{
			lock31.SetActive(false);
		}
		if (mission31 == 1)
		{
			lock32.SetActive(false);
		}
		if (mission32 == 1)
		{
			lock33.SetActive(false);
		}
		if (mission33 == 1)
		{
			lock34.SetActive(false);
		}
		if (mission34 == 1)
		{
			lock35.SetActive(false);
		}
		// Mission35 is the last key read, and it hides lock36, the overlay for the highest level.
		if (mission35 == 1)
		{
			lock36.SetActive(false);
		}
	}

	/// <summary>
	/// Moves from the main menu to level selection: shows both choice buttons, hides snow and the
	/// menu, and reveals the level container.
	/// </summary>
	public void play_button()
	{
		seasonselectbutton.SetActive(true);
		gunselectbutton.SetActive(true);
		snow.SetActive(false);
		menu.SetActive(false);
		levelselections.SetActive(true);
		GetComponent<AudioSource>().PlayOneShot(audio, 1.0f);
	}


	/// <summary>
	/// Application.OpenURL hands the store page to the platform, and the click sound plays
	/// afterwards.
	/// </summary>
	public void rate_button()
	{
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.game1");
		GetComponent<AudioSource>().PlayOneShot(audio, 1.0f);
	}
	public void pormotionbutton()
	{
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.game2");
		GetComponent<AudioSource>().PlayOneShot(audio, 1.0f);
	}
	/// <summary>
	/// Selects the jungle tab. Jungle gets open plus levels, while snow and desert get close with
	/// their levels hidden, so exactly one levels container is active afterwards.
	/// </summary>
	public void seasonjungle()
	{
		GetComponent<AudioSource>().PlayOneShot(audio, 1.0f);

		seasonselectbutton.SetActive(false);
		gunselectbutton.SetActive(false);
		snow.SetActive(false);
		jungleopen.SetActive(true);
		jungleclose.SetActive(false);
		junglelevels.SetActive(true);

		snowopen.SetActive(false);
		snowclose.SetActive(true);
		snowlevels.SetActive(false);

		desertopen.SetActive(false);
		desertclose.SetActive(true);
		desertlevels.SetActive(false);
	}
	/// <summary>
	/// Same pattern as seasonjungle with snow as the open tab, and it additionally shows snow.
	/// </summary>
	public void seasonsnow()
	{
		snow.SetActive(true);
		seasonselectbutton.SetActive(false);
		gunselectbutton.SetActive(false);
		GetComponent<AudioSource>().PlayOneShot(audio, 1.0f);

		jungleopen.SetActive(false);
		jungleclose.SetActive(true);
		junglelevels.SetActive(false);

		snowopen.SetActive(true);
		snowclose.SetActive(false);
		snowlevels.SetActive(true);

		desertopen.SetActive(false);
		desertclose.SetActive(true);
		desertlevels.SetActive(false);
	}
	/// <summary>
	/// Desert counterpart of the two handlers above; it hides snow as seasonjungle does.
	/// </summary>
	public void seasondesert()
	{
		snow.SetActive(false);
		seasonselectbutton.SetActive(false);
		gunselectbutton.SetActive(false);
		GetComponent<AudioSource>().PlayOneShot(audio, 1.0f);

		jungleopen.SetActive(false);
		jungleclose.SetActive(true);
		junglelevels.SetActive(false);

		snowopen.SetActive(false);
		snowclose.SetActive(true);
		snowlevels.SetActive(false);

		desertopen.SetActive(true);
		desertclose.SetActive(false);
		desertlevels.SetActive(true);
	}

	/// <summary>
	/// Only reactivates menu; panels opened earlier keep their current state.
	/// </summary>
	public void back_help()
	{
		menu.SetActive(true);
		GetComponent<AudioSource>().PlayOneShot(audio, 1.0f);
	}
	/// <summary>
	/// Opens the season panel and hides both choice buttons so only the panel's controls remain.
	/// </summary>
	public void seasonselect()
	{
		season.SetActive(true);
		seasonselectbutton.SetActive(false);
		gunselectbutton.SetActive(false);
		GetComponent<AudioSource>().PlayOneShot(audio, 1.0f);

	}
	/// <summary>
	/// Opens gunselection, which no handler in this class hides again.
	/// </summary>
	public void gunselect()
	{
		gunselection.SetActive(true);
		seasonselectbutton.SetActive(false);
		gunselectbutton.SetActive(false);
		GetComponent<AudioSource>().PlayOneShot(audio, 1.0f);

	}


	/// <summary>
	/// Returns to the main menu from level selection. It closes every season tab, hides all three
	/// level containers and the season panel, and shows snow. It also stores 1 under the
	/// PlayerPrefs key "unity_ads".
	/// </summary>
	public void back_button()
	{
		season.SetActive(false);
		snow.SetActive(true);
		jungleopen.SetActive(false);
		jungleclose.SetActive(true);
		junglelevels.SetActive(false);

		snowopen.SetActive(false);
		snowclose.SetActive(true);
		snowlevels.SetActive(false);

		desertopen.SetActive(false);
		desertclose.SetActive(true);
		desertlevels.SetActive(false);
		menu.SetActive(true);
		levelselections.SetActive(false);
		pauseAd = true;
		if (pauseAd == true)
		{
			PlayerPrefs.SetInt("unity_ads", 1);
			pauseAd = false;
		}
		GetComponent<AudioSource>().PlayOneShot(audio, 1.0f);
	}
	/// <summary>
	/// Loads level 1 without reading any key. loading is scheduled with no delay and level1 after 8
	/// seconds. Invoke finds both by name string, so renaming either method breaks the call without
	/// a compile error.
	/// </summary>
	public void level1selected()
	{
		Invoke("level1", 8f);
		Invoke("loading", 0f);
		GetComponent<AudioSource>().PlayOneShot(audio, 1.0f);
	}
	/// <summary>
	/// Gated handler pattern used through level36selected: key Mission(N-1) must equal 1. Example:
	/// Mission1 == 1 shows the loading screen, and eight seconds later level2 loads scene index 3.
	/// Otherwise the Lock pop-up appears and lockclose hides it after 2 seconds.
	/// </summary>
	public void level2selected()
	{

		int L2 = PlayerPrefs.GetInt("Mission1");
		if (L2 == 1)
		{
			Invoke("level2", 8f);
			Invoke("loading", 0f);
			GetComponent<AudioSource>().PlayOneShot(audio, 1.0f);
		}
		else
		{
			// The locked branch plays no click sound and schedules no load.
			Lock.SetActive(true);
			Invoke("lockclose", 2f);
		}

	}
	/// <summary>
	/// Same gate with Mission2; a pass leads to level3 and scene index 4.
	/// </summary>
	public void level3selected()
	{

		int L3 = PlayerPrefs.GetInt("Mission2");
		if (L3 == 1)
		{
			Invoke("level3", 8f);
			Invoke("loading", 0f);
			GetComponent<AudioSource>().PlayOneShot(audio, 1.0f);
		}
		else
		{
			Lock.SetActive(true);
			Invoke("lockclose", 2f);
		}
	}
	public void level4selected()
	{

		int L4 = PlayerPrefs.GetInt("Mission3");
		if (L4 == 1)
		{
			Invoke("level4", 8f);
			Invoke("loading", 0f);
			GetComponent<AudioSource>().PlayOneShot(audio, 1.0f);
		}
		else
		{
			Lock.SetActive(true);
			Invoke("lockclose", 2f);
		}
	}
	public void level5selected()
	{

		int L5 = PlayerPrefs.GetInt("Mission4");
		if (L5 == 1)
		{
			Invoke("level5", 8f);
			Invoke("loading", 0f);
			GetComponent<AudioSource>().PlayOneShot(audio, 1.0f);
		}
		else
		{
			Lock.SetActive(true);
			Invoke("lockclose", 2f);
		}
	}
	public void level6selected()
	{

		int L6 = PlayerPrefs.GetInt("Mission5");
		if (L6 == 1)
		{
			Invoke("level6", 8f);
			Invoke("loading", 0f);
			GetComponent<AudioSource>().PlayOneShot(audio, 1.0f);
		}
		else
		{
			Lock.SetActive(true);
			Invoke("lockclose", 2f);
		}
	}
	public void level7selected()
	{

		int L7 = PlayerPrefs.GetInt("Mission6");
		if (L7 == 1)
		{
			Invoke("level7", 8f);
			Invoke("loading", 0f);
			GetComponent<AudioSource>().PlayOneShot(audio, 1.0f);
		}
		else
		{
			Lock.SetActive(true);
			Invoke("lockclose", 2f);
		}
	}
	public void level8selected()
	{

		int L8 = PlayerPrefs.GetInt("Mission7");
		if (L8 == 1)
		{
			Invoke("level8", 8f);
			Invoke("loading", 0f);
			GetComponent<AudioSource>().PlayOneShot(audio, 1.0f);
		}
		else
		{
			Lock.SetActive(true);
			Invoke("lockclose", 2f);
		}
	}
	public void level9selected()
	{

		int L9 = PlayerPrefs.GetInt("Mission8");
		if (L9 == 1)
		{
			Invoke("level9", 8f);
			Invoke("loading", 0f);
			GetComponent<AudioSource>().PlayOneShot(audio, 1.0f);
		}
		else
		{
			Lock.SetActive(true);
			Invoke("lockclose", 2f);
		}
	}
	public void level10selected()
	{

		int L10 = PlayerPrefs.GetInt("Mission9");
		if (L10 == 1)
		{
			Invoke("level10", 8f);
			Invoke("loading", 0f);
			GetComponent<AudioSource>().PlayOneShot(audio, 1.0f);
		}
		else
		{
			Lock.SetActive(true);
			Invoke("lockclose", 2f);
		}
	}
	public void level11selected()
	{

		int L11 = PlayerPrefs.GetInt("Mission10");
		if (L11 == 1)
		{
			Invoke("level11", 8f);
			Invoke("loading", 0f);
			GetComponent<AudioSource>().PlayOneShot(audio, 1.0f);
		}
		else
		{
			Lock.SetActive(true);
			Invoke("lockclose", 2f);
		}
	}
	public void level12selected()
	{

		int L12 = PlayerPrefs.GetInt("Mission11");
		if (L12 == 1)
		{
			Invoke("level12", 8f);
			Invoke("loading", 0f);
			GetComponent<AudioSource>().PlayOneShot(audio, 1.0f);
		}
		else
		{
			Lock.SetActive(true);
			Invoke("lockclose", 2f);
		}
	}
	/// <summary>
	/// Like level1selected, this handler reads no key and always schedules the load sequence.
	/// </summary>
	public void level13selected()
	{
		Invoke("level13", 8f);
		Invoke("loading", 0f);
		GetComponent<AudioSource>().PlayOneShot(audio, 1.0f);
	}
	/// <summary>
	/// The key read here is Mission13, so the rule "key N-1 for level N" holds for this handler
	/// too.
	/// </summary>
	public void level14selected()
	{

		int L14 = PlayerPrefs.GetInt("Mission13");
		if (L14 == 1)
		{
			Invoke("level14", 8f);
			Invoke("loading", 0f);
			GetComponent<AudioSource>().PlayOneShot(audio, 1.0f);
		}
		else
		{
			Lock.SetActive(true);
			Invoke("lockclose", 2f);
		}
	}
	public void level15selected()
	{

		int L15 = PlayerPrefs.GetInt("Mission14");
		if (L15 == 1)
		{
			Invoke("level15", 8f);
			Invoke("loading", 0f);
			GetComponent<AudioSource>().PlayOneShot(audio, 1.0f);
		}
		else
		{
			Lock.SetActive(true);
			Invoke("lockclose", 2f);
		}
	}
	public void level16selected()
	{

		int L16 = PlayerPrefs.GetInt("Mission15");
		if (L16 == 1)
		{
			Invoke("level16", 8f);
			Invoke("loading", 0f);
			GetComponent<AudioSource>().PlayOneShot(audio, 1.0f);
		}
		else
		{
			Lock.SetActive(true);
			Invoke("lockclose", 2f);
		}
	}
	public void level17selected()
	{

		int L17 = PlayerPrefs.GetInt("Mission16");
		if (L17 == 1)
		{
			Invoke("level17", 8f);
			Invoke("loading", 0f);
			GetComponent<AudioSource>().PlayOneShot(audio, 1.0f);
		}
		else
		{
			Lock.SetActive(true);
			Invoke("lockclose", 2f);
		}
	}
	public void level18selected()
	{

		int L18 = PlayerPrefs.GetInt("Mission17");
		if (L18 == 1)
		{
			Invoke("level18", 8f);
			Invoke("loading", 0f);
			GetComponent<AudioSource>().PlayOneShot(audio, 1.0f);
		}
		else
		{
			Lock.SetActive(true);
			Invoke("lockclose", 2f);
		}
	}
	public void level19selected()
	{

		int L19 = PlayerPrefs.GetInt("Mission18");
		if (L19 == 1)
		{
			Invoke("level19", 8f);
			Invoke("loading", 0f);
			GetComponent<AudioSource>().PlayOneShot(audio, 1.0f);
		}
		else
		{
			Lock.SetActive(true);
			Invoke("lockclose", 2f);
		}
	}
	public void level20selected()
	{

		int L20 = PlayerPrefs.GetInt("Mission19");
		if (L20 == 1)
		{
			Invoke("level20", 8f);
			Invoke("loading", 0f);
			GetComponent<AudioSource>().PlayOneShot(audio, 1.0f);
		}
		else
		{
			Lock.SetActive(true);
			Invoke("lockclose", 2f);
		}
	}
	public void level21selected()
	{

		int L21 = PlayerPrefs.GetInt("Mission20");
		if (L21 == 1)
		{
			Invoke("level21", 8f);
			Invoke("loading", 0f);
			GetComponent<AudioSource>().PlayOneShot(audio, 1.0f);
		}
		else
		{
			Lock.SetActive(true);
			Invoke("lockclose", 2f);
		}
	}
	public void level22selected()
	{

		int L22 = PlayerPrefs.GetInt("Mission21");
		if (L22 == 1)
		{
			Invoke("level22", 8f);
			Invoke("loading", 0f);
			GetComponent<AudioSource>().PlayOneShot(audio, 1.0f);
		}
		else
		{
			Lock.SetActive(true);
			Invoke("lockclose", 2f);
		}
	}
	public void level23selected()
	{

		int L23 = PlayerPrefs.GetInt("Mission22");
		if (L23 == 1)
		{
			Invoke("level23", 8f);
			Invoke("loading", 0f);
			GetComponent<AudioSource>().PlayOneShot(audio, 1.0f);
		}
		else
		{
			Lock.SetActive(true);
			Invoke("lockclose", 2f);
		}
	}
	public void level24selected()
	{

		int L24 = PlayerPrefs.GetInt("Mission23");
		if (L24 == 1)
		{
			Invoke("level24", 8f);
			Invoke("loading", 0f);
			GetComponent<AudioSource>().PlayOneShot(audio, 1.0f);
		}
		else
		{
			Lock.SetActive(true);
			Invoke("lockclose", 2f);
		}
	}
	/// <summary>
	/// Reads no key and always schedules the load sequence, as level1selected and level13selected
	/// do.
	/// </summary>
	public void level25selected()
	{
		Invoke("level25", 8f);
		Invoke("loading", 0f);
		GetComponent<AudioSource>().PlayOneShot(audio, 1.0f);
	}
	/// <summary>
	/// Checks Mission25, continuing the N-1 rule after the ungated level 25 handler.
	/// </summary>
	public void level26selected()
	{

		int L26 = PlayerPrefs.GetInt("Mission25");
		if (L26 == 1)
		{
			Invoke("level26", 8f);
			Invoke("loading", 0f);
			GetComponent<AudioSource>().PlayOneShot(audio, 1.0f);
		}
		else
		{
			Lock.SetActive(true);
			Invoke("lockclose", 2f);
		}
	}
	public void level27selected()
	{

		int L27 = PlayerPrefs.GetInt("Mission26");
		if (L27 == 1)
		{
			Invoke("level27", 8f);
			Invoke("loading", 0f);
			GetComponent<AudioSource>().PlayOneShot(audio, 1.0f);
		}
		else
		{
			Lock.SetActive(true);
			Invoke("lockclose", 2f);
		}
	}
	public void level28selected()
	{

		int L28 = PlayerPrefs.GetInt("Mission27");
		if (L28 == 1)
		{
			Invoke("level28", 8f);
			Invoke("loading", 0f);
			GetComponent<AudioSource>().PlayOneShot(audio, 1.0f);
		}
		else
		{
			Lock.SetActive(true);
			Invoke("lockclose", 2f);
		}
	}
	public void level29selected()
	{

		int L29 = PlayerPrefs.GetInt("Mission28");
		if (L29 == 1)
		{
			Invoke("level29", 8f);
			Invoke("loading", 0f);
			GetComponent<AudioSource>().PlayOneShot(audio, 1.0f);
		}
		else
		{
			Lock.SetActive(true);
			Invoke("lockclose", 2f);
		}
	}
	public void level30selected()
	{

		int L30 = PlayerPrefs.GetInt("Mission29");
		if (L30 == 1)
		{
			Invoke("level30", 8f);
			Invoke("loading", 0f);
			GetComponent<AudioSource>().PlayOneShot(audio, 1.0f);
		}
		else
		{
			Lock.SetActive(true);
			Invoke("lockclose", 2f);
		}
	}
	public void level31selected()
	{

		int L31 = PlayerPrefs.GetInt("Mission30");
		if (L31 == 1)
		{
			Invoke("level31", 8f);
			Invoke("loading", 0f);
			GetComponent<AudioSource>().PlayOneShot(audio, 1.0f);
		}
		else
		{
			Lock.SetActive(true);
			Invoke("lockclose", 2f);
		}
	}
	public void level32selected()
	{

		int L32 = PlayerPrefs.GetInt("Mission31");
		if (L32 == 1)
		{
			Invoke("level32", 8f);
			Invoke("loading", 0f);
			GetComponent<AudioSource>().PlayOneShot(audio, 1.0f);
		}
		else
		{
			Lock.SetActive(true);
			Invoke("lockclose", 2f);
		}
	}
	public void level33selected()
	{

		int L33 = PlayerPrefs.GetInt("Mission32");
		if (L33 == 1)
		{
			Invoke("level33", 8f);
			Invoke("loading", 0f);
			GetComponent<AudioSource>().PlayOneShot(audio, 1.0f);
		}
		else
		{
			Lock.SetActive(true);
			Invoke("lockclose", 2f);
		}
	}

	public void level34selected()
	{

		int L34 = PlayerPrefs.GetInt("Mission33");
		if (L34 == 1)
		{
			Invoke("level34", 8f);
			Invoke("loading", 0f);
			GetComponent<AudioSource>().PlayOneShot(audio, 1.0f);
		}
		else
		{
			Lock.SetActive(true);
			Invoke("lockclose", 2f);
		}
	}
	public void level35selected()
	{

		int L35 = PlayerPrefs.GetInt("Mission34");
		if (L35 == 1)
		{
			Invoke("level35", 8f);
			Invoke("loading", 0f);
			GetComponent<AudioSource>().PlayOneShot(audio, 1.0f);
		}
		else
		{
			Lock.SetActive(true);
			Invoke("lockclose", 2f);
		}
	}
	/// <summary>
	/// Last gated handler. Mission35 == 1 leads to level36, which loads scene index 37.
	/// </summary>
	public void level36selected()
	{

		int L36 = PlayerPrefs.GetInt("Mission35");
		if (L36 == 1)
		{
			Invoke("level36", 8f);
			Invoke("loading", 0f);
			GetComponent<AudioSource>().PlayOneShot(audio, 1.0f);
		}
		else
		{
			Lock.SetActive(true);
			Invoke("lockclose", 2f);
		}
	}
	/// <summary>
	/// Swaps the main menu for the exit confirmation panel and stores 1 under "unity_ads", as
	/// back_button does.
	/// </summary>
	public void exit_button()
	{
		menu.SetActive(false);
		Exit.SetActive(true);
		pauseAd = true;
		if (pauseAd == true)
		{
			PlayerPrefs.SetInt("unity_ads", 1);
			pauseAd = false;
		}
		GetComponent<AudioSource>().PlayOneShot(audio, 1.0f);
	}

	/// <summary>
	/// Cancels exit by restoring the menu and hiding the confirmation panel.
	/// </summary>
	public void No_button_exit()
	{
		menu.SetActive(true);
		Exit.SetActive(false);
		GetComponent<AudioSource>().PlayOneShot(audio, 1.0f);
	}
	/// <summary>
	/// Application.Quit is ignored in the Unity Editor, so this handler only closes a built player.
	/// </summary>
	public void yes_button_exit()
	{
		Application.Quit();
		GetComponent<AudioSource>().PlayOneShot(audio, 1.0f);
	}
	/// <summary>
	/// Scheduled by the locked branches with a 2 second delay. It is not cancelled when another
	/// locked level is tapped, so an earlier call can hide a newer pop-up sooner.
	/// </summary>
	public void lockclose()
	{
		Lock.SetActive(false);
	}
	/// <summary>
	/// Each levelN loads build index N+1: level1 loads 2 and level36 loads 37. The scene order in
	/// build settings must keep that offset, and LoadScene replaces the current scene, ending this
	/// menu.
	/// </summary>
	public void level1()
	{
		SceneManager.LoadScene(2);
	}
	public void level2()
	{
		SceneManager.LoadScene(3);
	}
	public void level3()
	{
		SceneManager.LoadScene(4);
	}
	public void level4()
	{
		SceneManager.LoadScene(5);
	}
	public void level5()
	{
		SceneManager.LoadScene(6);
	}
	public void level6()
	{
		SceneManager.LoadScene(7);
	}
	public void level7()
	{
		SceneManager.LoadScene(8);
	}
	public void level8()
	{
		SceneManager.LoadScene(9);
	}
	public void level9()
	{
		SceneManager.LoadScene(10);
	}
	public void level10()
	{
		SceneManager.LoadScene(11);
	}
	public void level11()
	{
		SceneManager.LoadScene(12);
	}
	public void level12()
	{
		SceneManager.LoadScene(13);
	}
	public void level13()
	{
		SceneManager.LoadScene(14);
	}
	public void level14()
	{
		SceneManager.LoadScene(15);
	}
	public void level15()
	{
		SceneManager.LoadScene(16);
	}
	public void level16()
	{
		SceneManager.LoadScene(17);
	}
	public void level17()
	{
		SceneManager.LoadScene(18);
	}
	public void level18()
	{
		SceneManager.LoadScene(19);
	}
	public void level19()
	{
		SceneManager.LoadScene(20);
	}
	public void level20()
	{
		SceneManager.LoadScene(21);
	}
	public void level21()
	{
		SceneManager.LoadScene(22);
	}
	public void level22()
	{
		SceneManager.LoadScene(23);
	}
	public void level23()
	{
		SceneManager.LoadScene(24);
	}
	public void level24()
	{
		SceneManager.LoadScene(25);
	}
	public void level25()
	{
		// Level 25 follows the same offset and loads index 26.
		SceneManager.LoadScene(26);
	}
	public void level26()
	{
		SceneManager.LoadScene(27);
	}
	public void level27()
	{
		SceneManager.LoadScene(28);
	}
	public void level28()
	{
		SceneManager.LoadScene(29);
	}
	public void level29()
	{
		SceneManager.LoadScene(30);
	}
	public void level30()
	{
		SceneManager.LoadScene(31);
	}
	public void level31()
	{
		SceneManager.LoadScene(32);
	}
	public void level32()
	{
		SceneManager.LoadScene(33);
	}
	public void level33()
	{
		SceneManager.LoadScene(34);
	}
	public void level34()
	{
		SceneManager.LoadScene(35);
	}
	public void level35()
	{
		SceneManager.LoadScene(36);
	}
	public void level36()
	{
		SceneManager.LoadScene(37);
	}
	/// <summary>
	/// Shown for the eight seconds before the scheduled levelN call replaces the scene. It also
	/// turns snow on, whichever season tab was open.
	/// </summary>
	public void loading()
	{
		load.SetActive(true);
		snow.SetActive(true);
		loadingcircle.SetActive(true);
	}
}
