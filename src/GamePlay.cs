/*
 * Runs one hunting mission's HUD and its outcome with Unity's immediate-mode GUI. Start resets the
 * static flags that other scripts share and copies the Inspector reward and target count into
 * statics. OnGUI first shows a briefing until its button is pressed. After that, on every GUI
 * event, it compares the kill count from Hunt_Counter, the countdown from timerClass and several
 * static attack flags to decide between failure and clearance. A clear writes Lock/Mission
 * PlayerPrefs keys chosen by the scene's build index and adds rewardpaisay to a saved total once.
 * Public button handlers resume play, reload the scene, open scene 1 or load the next build index,
 * where missions 2–37 repeat in three blocks of twelve.
 */
using UnityEngine;
using System.Collections;


using UnityEngine.UI;
using System.Collections.Generic;



/// <summary>
/// A MonoBehaviour that needs an AudioSource on the same GameObject, because the briefing button
/// and every button handler play the click through GetComponent&lt;AudioSource&gt;(). Instance
/// fields such as isPause, fail, amountcheck and deathads start fresh whenever the scene loads. The
/// static flags keep their values across Application.LoadLevel, which is why Start writes them back
/// to their starting values.
/// </summary>
public class GamePlay : MonoBehaviour
{


	/// <summary>
	/// Start overwrites these three references by looking up the tags pause, clear and fail, so
	/// anything assigned in the Inspector is replaced. The tagged objects must be active when Start
	/// runs, because that lookup only finds active objects. A null result would make the SetActive
	/// calls in Start throw.
	/// </summary>
	public GameObject pausescreen;
	public GameObject failedscreen;
	public GameObject clearedscreen;
	public Texture bg;
	/// <summary>
	/// MissionBorad is the top-left briefing panel, 30% of the screen wide and 27.5% high, and the
	/// reward number is printed on top of it.
	/// </summary>
	public Texture MissionBorad;
	/// <summary>
	/// PauseMsg is drawn from half the screen height downward, 40% wide and 40% high, while isPause
	/// is true; the pause mission label sits inside it.
	/// </summary>
	public Texture PauseMsg;

	public Texture PauseBoard;

	public Texture failMsg;
	public Texture failBoard;

	public Texture ClearBoard;

	public Texture results;
	/// <summary>
	/// missionDialogue fills the bottom 15% of the screen during the briefing, and the long
	/// briefing text and the dismiss button are laid out inside that strip.
	/// </summary>
	public Texture missionDialogue;
	/// <summary>
	/// isHideCrossOver is raised only by the clear block and lowered only by Start in this class.
	/// </summary>
	public static bool isHideCrossOver;
	/// <summary>
	/// clear becomes true through Delay about one second after the target kill count is met; from
	/// then on every OnGUI pass runs the clear block.
	/// </summary>
	public static bool clear;
	/// <summary>
	/// isRedarShowing is raised while paused and once the mission is cleared, and lowered by Start
	/// and Resume_button.
	/// </summary>
	public static bool isRedarShowing;
	[HideInInspector]
	public bool isPause;
	[HideInInspector]
	public bool fail;
	public GUISkin guiSkin;
	
	/// <summary>
	/// audio is the click played at full volume through PlayOneShot by the briefing button and by
	/// each public button handler.
	/// </summary>
	public AudioClip audio;
	
	
	
	/// <summary>
	/// showcross is cleared by the failure, clear and pause paths, and set again by Start and
	/// Resume_button.
	/// </summary>
	public static bool showcross;
	
	/// <summary>
	/// All three controllers are switched off together on pause and clear, and back on in
	/// Resume_button; the briefing and failure code toggle fpinputcontroller alone.
	/// </summary>
	public FPSController fcontroller;
	public FPSInputController fpinputcontroller;
	public GunHanddle gunhandle;

	
	/// <summary>
	/// BloodTexture covers the whole screen once bloodshow is set, and nothing in this class sets
	/// bloodshow back to false, so it stays drawn for the rest of the scene.
	/// </summary>
	public Texture BloodTexture;

	/// <summary>
	/// time_secdeer is the top-right briefing panel behind the countdown and the short mission
	/// label.
	/// </summary>
	public Texture time_secdeer;

	
	/// <summary>
	/// timer is the component disabled on pause, failure and clear. OnGUI reads its static members
	/// myTimer and textTime for the countdown check and display.
	/// </summary>
	public timerClass timer;
	[HideInInspector]
	public int enemycount;
	
		
	[HideInInspector]
	public bool indicate;
	
	
	/// <summary>
	/// missionStatement is true from Start until the briefing button is pressed; while it is true,
	/// the briefing is drawn and fpinputcontroller is held off.
	/// </summary>
	public static bool missionStatement;
	
	
	/// <summary>
	/// hunt_num is a static copy of want_to_hunt taken in Start, so the target count can be read
	/// without a reference to this component.
	/// </summary>
	public static int hunt_num;
	/// <summary>
	/// want_to_hunt is compared with enemycount for exact equality. With 3 wanted, a count of 3
	/// schedules Delay, while counts of 2 or 4 do not.
	/// </summary>
	public int want_to_hunt;
	/// <summary>
	/// Reward is copied into rewardpaisay in Start. The briefing for scenes 2, 14 and 26 prints
	/// Reward itself, while the other briefings print rewardpaisay, which is the value banked on
	/// clear.
	/// </summary>
	public int Reward;
	
	[HideInInspector]
	public int total_lakshmi;

	/// <summary>
	/// Health sets attckedfailed after the blood overlay has shown, and this flag alone is enough
	/// to put OnGUI into the failure block.
	/// </summary>
	public static bool attckedfailed;

	[HideInInspector]
	public bool bloodshow;

	[HideInInspector]
	public int count;

	[HideInInspector]
	public bool Pause_button=true;
	
	
	/// <summary>
	/// rewardpaisay is static and is the number stored under Reward Paisay and added to Total
	/// Paisay on clear.
	/// </summary>
	public static int rewardpaisay;
	
	

	[HideInInspector]
	public bool amountcheck=true;
	private float bg_move=0.1f;
	private float movetexture=0.2f;
	
	
	/// <summary>
	/// deathads is a one-shot flag shared by the failure, clear and pause paths. Whichever of them
	/// runs first writes its ad key and clears the flag, and only Resume_button sets it back to
	/// true.
	/// </summary>
	private bool deathads = true;
	
	/// <summary>
	/// The order is: show the crosshair, find and hide the three overlay screens, reset static
	/// flags left over from an earlier run, copy the Inspector targets into statics, then open the
	/// briefing.
	/// </summary>
	void Start ()
	{
		showcross = true;
		
		
		// The tag lookups must come before the SetActive(false) calls below, because hidden
		// objects can no longer be found by tag. These fields then hold the only references used
		// later to show the screens.
		pausescreen=GameObject.FindGameObjectWithTag("pause");
		clearedscreen=GameObject.FindGameObjectWithTag("clear");
		failedscreen=GameObject.FindGameObjectWithTag("fail");
		
		pausescreen.SetActive(false);
		clearedscreen.SetActive(false);
		failedscreen.SetActive(false);

		// Without these resets, an attack flag still true from a previous run would make the new
		// mission show blood and then fail at once.
		Attack_Lion.isDrawBloodTexture = false;
		Animal_attack.isDrawBloodTexture = false;
		attckedfailed = false;
		
		
		rewardpaisay =Reward;
		
		hunt_num=want_to_hunt;
		
		
		
		// Opening the briefing here is what makes the first OnGUI passes disable fpinputcontroller
		// and hide the pause button.
		missionStatement=true;
		

		// clear and isHideCrossOver are static and were left true by the last cleared mission, so
		// they must be lowered before the new mission's win check.
		clear=false;
		isHideCrossOver=false;
		
		isRedarShowing = false;

		// MooseAttack is reset along with the other two because OnGUI checks all three flags
		// together to start the blood overlay.
		Animal_attack.isDrawBloodTexture = false;
		Attack_Lion.isDrawBloodTexture = false;
		MooseAttack.isDrawBloodTexture = false;
		
	}

	/// <summary>
	/// Awake runs before Start and raises the frame-rate cap to 300; the platform can still limit
	/// frames lower, for example through vsync.
	/// </summary>
	void Awake()
	{
		Application.targetFrameRate = 300;
	}
	
	/// <summary>
	/// The MusicOn preference is mapped to the global listener volume every frame: "True" gives 1
	/// and "False" gives 0. Any other stored string, or no key at all, leaves the volume as it was.
	/// </summary>
	void Update()
	{
		if (PlayerPrefs.GetString ("MusicOn") == "True") {
			PlayerPrefs.SetString ("MusicOn", "True");
			AudioListener.volume = 1;
		}
		
		if (PlayerPrefs.GetString ("MusicOn") == "False") {
			AudioListener.volume = 0;
		}
	}
	
	
	/// <summary>
	/// OnGUI runs once per GUI event, so usually several times a frame, at least once for layout
	/// and once for repaint. Every flag change, Invoke and PlayerPrefs write below repeats on each
	/// of those passes.
	/// </summary>
	void OnGUI ()
	{
		
		enemycount=Hunt_Counter.enemycount;

		// Each pass while any attacker flag is true schedules another blood call half a second
		// later. The first call to fire sets bloodshow, and later calls only set it again.
		if (Animal_attack.isDrawBloodTexture || Attack_Lion.isDrawBloodTexture || MooseAttack.isDrawBloodTexture) {
						Invoke ("blood", 0.5f);
				}


		// Traced: an attacker flag is seen at time t, the overlay appears at about t+0.5, and
		// Health is scheduled on each pass from then on. attckedfailed is set at about t+1.5, and
		// the failure block runs from that pass onward.
		if (bloodshow) {
				GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), BloodTexture);
			Invoke("Health",1f);
		}

		// Pressing the briefing button clears missionStatement partway through this pass, so the
		// gameplay block below already runs in the same pass.
		if (missionStatement) {
			
			// Both are forced off on every briefing pass, and the unpaused branch below turns them
			// back on once the briefing is over.
			Pause_button = false;
			fpinputcontroller.enabled = false;
			
			// Rects are fractions of the current screen size, so the layout scales with
			// resolution; at 1920x1080 this strip starts at y 918 and is 162 pixels high.
			GUI.DrawTexture (new Rect (Screen.width * 0f, Screen.height * 0.85f, Screen.width * 1f, Screen.height * 0.15f), missionDialogue);
			GUI.DrawTexture (new Rect (Screen.width * 0f, Screen.height * 0f, Screen.width * 0.3f, Screen.height * 0.275f), MissionBorad);
			GUI.DrawTexture (new Rect (Screen.width * .7f, Screen.height * 0f, Screen.width * 0.3f, Screen.height * 0.15f), time_secdeer);
			
			// The dismiss button uses customStyles[6] and sits in the bottom-right of the strip,
			// about 432x146 pixels at (1459, 945) on 1920x1080. Pressing it plays the click and
			// ends the briefing.
			if (GUI.Button (new Rect (Screen.width * 0.76f, Screen.height * 0.875f, Screen.width * 0.225f, Screen.height * 0.135f), "", guiSkin.customStyles [6])) {
				
				GetComponent<AudioSource> ().PlayOneShot (audio, 1);
				missionStatement = false;
			}
			
			
			
			// The briefing text is chosen by build index, and missions repeat every 12 indices: 2,
			// 14 and 26 share one text, 3, 15 and 27 the next, up to 13, 25 and 37. An index
			// outside 2–37 gets the panels and button but no text.
			if (Application.loadedLevel == 2||Application.loadedLevel == 14||Application.loadedLevel == 26) {
				GUI.Label (new Rect (Screen.width * 0.25f, Screen.height * .935f, Screen.width * .5f, Screen.height * .5f), "Hunt 2 Deer", guiSkin.customStyles [8]);
				// This group prints Reward where the others print rewardpaisay; right after Start
				// both hold the same number.
				GUI.Label (new Rect (Screen.width * 0.085f, Screen.height * .035f, Screen.width * 0f, Screen.height * 0f), "" + Reward, guiSkin.customStyles [8]);
				
				// The countdown string is read from the static timerClass.textTime, so it shows
				// whatever the timer last wrote there.
				GUI.Label (new Rect (Screen.width * 0.8200f, Screen.height * .1f, Screen.width * 0f, Screen.height * 0f), timerClass.textTime, guiSkin.customStyles [5]);
				GUI.Label (new Rect (Screen.width * 0.825f, Screen.height * .015f, Screen.width * 0f, Screen.height * 0f), "Hunt 2 Dears", guiSkin.customStyles [5]);
			}
			
			if (Application.loadedLevel == 3||Application.loadedLevel == 15||Application.loadedLevel == 27) {
				GUI.Label (new Rect (Screen.width * 0.25f, Screen.height * .935f, Screen.width * .5f, Screen.height * .5f), "Hunt 2 Moose", guiSkin.customStyles [8]);
				GUI.Label (new Rect (Screen.width * 0.085f, Screen.height * .035f, Screen.width * 0f, Screen.height * 0f), "" + rewardpaisay, guiSkin.customStyles [8]);
				
				GUI.Label (new Rect (Screen.width * 0.8200f, Screen.height * .1f, Screen.width * 0f, Screen.height * 0f), timerClass.textTime, guiSkin.customStyles [5]);
				GUI.Label (new Rect (Screen.width * 0.825f, Screen.height * .015f, Screen.width * 0f, Screen.height * 0f), "Hunt 2 Moose", guiSkin.customStyles [5]);
			}
			
			if (Application.loadedLevel == 4||Application.loadedLevel == 16||Application.loadedLevel == 28) {
				GUI.Label (new Rect (Screen.width * 0.25f, Screen.height * .935f, Screen.width * .5f, Screen.height * .5f), "Hunt 3 Deers", guiSkin.customStyles [8]);
				GUI.Label (new Rect (Screen.width * 0.085f, Screen.height * .035f, Screen.width * 0f, Screen.height * 0f), "" + rewardpaisay, guiSkin.customStyles [8]);
				
				GUI.Label (new Rect (Screen.width * 0.8200f, Screen.height * .1f, Screen.width * 0f, Screen.height * 0f), timerClass.textTime, guiSkin.customStyles [5]);
				GUI.Label (new Rect (Screen.width * 0.825f, Screen.height * .0150f, Screen.width * 0f, Screen.height * 0f), "Hunt 3 Deers", guiSkin.customStyles [5]);
			}
			
			if (Application.loadedLevel == 5||Application.loadedLevel == 17||Application.loadedLevel == 29) {
				GUI.Label (new Rect (Screen.width * 0.25f, Screen.height * .935f, Screen.width * .5f, Screen.height * .5f), "Hunt 4 Moose", guiSkin.customStyles [8]);
				GUI.Label (new Rect (Screen.width * 0.085f, Screen.height * .035f, Screen.width * 0f, Screen.height * 0f), "" + rewardpaisay, guiSkin.customStyles [8]);
				
				GUI.Label (new Rect (Screen.width * 0.8200f, Screen.height * .1f, Screen.width * 0f, Screen.height * 0f), timerClass.textTime, guiSkin.customStyles [5]);
				GUI.Label (new Rect (Screen.width * 0.825f, Screen.height * .015f, Screen.width * 0f, Screen.height * 0f), "Hunt 4 Moose", guiSkin.customStyles [5]);
			}
			
			if (Application.loadedLevel == 6||Application.loadedLevel == 18||Application.loadedLevel == 30) {
				GUI.Label (new Rect (Screen.width * 0.25f, Screen.height * .935f, Screen.width * .5f, Screen.height * .5f), "Hunt 3 Beer", guiSkin.customStyles [8]);
				GUI.Label (new Rect (Screen.width * 0.085f, Screen.height * .035f, Screen.width * 0f, Screen.height * 0f), "" + rewardpaisay, guiSkin.customStyles [8]);
				
				GUI.Label (new Rect (Screen.width * 0.8200f, Screen.height * .1f, Screen.width * 0f, Screen.height * 0f), timerClass.textTime, guiSkin.customStyles [5]);
				GUI.Label (new Rect (Screen.width * 0.825f, Screen.height * .015f, Screen.width * 0f, Screen.height * 0f), "Hunt 3 Beer", guiSkin.customStyles [5]);
				
				
			}
			
			if (Application.loadedLevel == 7||Application.loadedLevel == 19||Application.loadedLevel == 31) {
				GUI.Label (new Rect (Screen.width * 0.25f, Screen.height * .935f, Screen.width * .5f, Screen.height * .5f), "Hunt 5 Running Deers", guiSkin.customStyles [8]);
				GUI.Label (new Rect (Screen.width * 0.085f, Screen.height * .035f, Screen.width * 0f, Screen.height * 0f), "" + rewardpaisay, guiSkin.customStyles [8]);
				
				// From this group on, the countdown label sits at 0.81/0.08 of the screen instead
				// of the 0.82/0.1 used by the first five groups.
				GUI.Label (new Rect (Screen.width * 0.810f, Screen.height * .08f, Screen.width * 0f, Screen.height * 0f), timerClass.textTime, guiSkin.customStyles [5]);
				GUI.Label (new Rect (Screen.width * 0.825f, Screen.height * .015f, Screen.width * 0f, Screen.height * 0f), "Hunt 5 Deers", guiSkin.customStyles [5]);
			}
			
			if (Application.loadedLevel == 8||Application.loadedLevel == 20||Application.loadedLevel == 32) {
				GUI.Label (new Rect (Screen.width * 0.25f, Screen.height * .935f, Screen.width * .5f, Screen.height * .5f), "Hunt 4 wolves", guiSkin.customStyles [8]);
				GUI.Label (new Rect (Screen.width * 0.085f, Screen.height * .035f, Screen.width * 0f, Screen.height * 0f), "" + rewardpaisay, guiSkin.customStyles [8]);
				
				GUI.Label (new Rect (Screen.width * 0.810f, Screen.height * .08f, Screen.width * 0f, Screen.height * 0f), timerClass.textTime, guiSkin.customStyles [5]);
				GUI.Label (new Rect (Screen.width * 0.740f, Screen.height * .015f, Screen.width * 0f, Screen.height * 0f), "Hunt 4 wolves", guiSkin.customStyles [5]);
			}
			
			if (Application.loadedLevel == 9||Application.loadedLevel == 21||Application.loadedLevel == 33) {
				GUI.Label (new Rect (Screen.width * 0.25f, Screen.height * .935f, Screen.width * .5f, Screen.height * .5f), "Hunt 5 Running Moose", guiSkin.customStyles [8]);
				GUI.Label (new Rect (Screen.width * 0.085f, Screen.height * .035f, Screen.width * 0f, Screen.height * 0f), "" + rewardpaisay, guiSkin.customStyles [8]);
				
				GUI.Label (new Rect (Screen.width * 0.810f, Screen.height * .080f, Screen.width * 0f, Screen.height * 0f), timerClass.textTime, guiSkin.customStyles [5]);
				GUI.Label (new Rect (Screen.width * 0.730f, Screen.height * .015f, Screen.width * 0f, Screen.height * 0f), "Hunt 5 Moose", guiSkin.customStyles [5]);
			}
			
			if (Application.loadedLevel == 10||Application.loadedLevel == 22||Application.loadedLevel == 34) {
				// The two ten-animal groups and the two headshot groups start the bottom text at
				// 5% of the width instead of 25%.
				GUI.Label (new Rect (Screen.width * 0.05f, Screen.height * .935f, Screen.width * .5f, Screen.height * .5f), "Hunt 10 Running Deers", guiSkin.customStyles [8]);
				GUI.Label (new Rect (Screen.width * 0.085f, Screen.height * .035f, Screen.width * 0f, Screen.height * 0f), "" + rewardpaisay, guiSkin.customStyles [8]);
				
				GUI.Label (new Rect (Screen.width * 0.810f, Screen.height * .08f, Screen.width * 0f, Screen.height * 0f), timerClass.textTime, guiSkin.customStyles [5]);
				GUI.Label (new Rect (Screen.width * 0.730f, Screen.height * .015f, Screen.width * 0f, Screen.height * 0f), "Hunt 10 Running Deers", guiSkin.customStyles [5]);
			}
			
			if (Application.loadedLevel == 11||Application.loadedLevel == 23||Application.loadedLevel == 35) {
				GUI.Label (new Rect (Screen.width * 0.05f, Screen.height * .935f, Screen.width * .5f, Screen.height * .5f), "Hunt 10 Runing Moose", guiSkin.customStyles [8]);
				GUI.Label (new Rect (Screen.width * 0.085f, Screen.height * .035f, Screen.width * 0f, Screen.height * 0f), "" + rewardpaisay, guiSkin.customStyles [8]);
				
				GUI.Label (new Rect (Screen.width * 0.810f, Screen.height * .08f, Screen.width * 0f, Screen.height * 0f), timerClass.textTime, guiSkin.customStyles [5]);
				GUI.Label (new Rect (Screen.width * 0.730f, Screen.height * .015f, Screen.width * 0f, Screen.height * 0f), "Hunt 10 Running Moose", guiSkin.customStyles [5]);
			}
			
			if (Application.loadedLevel == 12||Application.loadedLevel == 24||Application.loadedLevel == 36) {
				GUI.Label (new Rect (Screen.width * 0.05f, Screen.height * .935f, Screen.width * .5f, Screen.height * .5f), "Hunt 3 Deers by HeadShot", guiSkin.customStyles [8]);
				GUI.Label (new Rect (Screen.width * 0.085f, Screen.height * .035f, Screen.width * 0f, Screen.height * 0f), "" + rewardpaisay, guiSkin.customStyles [8]);
				
				GUI.Label (new Rect (Screen.width * 0.810f, Screen.height * .08f, Screen.width * 0f, Screen.height * 0f), timerClass.textTime, guiSkin.customStyles [5]);
				GUI.Label (new Rect (Screen.width * 0.730f, Screen.height * .015f, Screen.width * 0f, Screen.height * 0f), "Hunt by HeadShot", guiSkin.customStyles [5]);
			}
			
			if (Application.loadedLevel == 13 ||Application.loadedLevel == 25||Application.loadedLevel == 37) { 
				GUI.Label (new Rect (Screen.width * 0.05f, Screen.height * .935f, Screen.width * .5f, Screen.height * .5f), "Hunt 4 Beers by HeadShot", guiSkin.customStyles [8]);
				GUI.Label (new Rect (Screen.width * 0.085f, Screen.height * .035f, Screen.width * 0f, Screen.height * 0f), "" + rewardpaisay, guiSkin.customStyles [8]);
				
				GUI.Label (new Rect (Screen.width * 0.810f, Screen.height * .08f, Screen.width * 0f, Screen.height * 0f), timerClass.textTime, guiSkin.customStyles [5]);
				GUI.Label (new Rect (Screen.width * 0.730f, Screen.height * .015f, Screen.width * 0f, Screen.height * 0f), "Hunt by HeadShot", guiSkin.customStyles [5]);
			}
		}
		
		
		
		
		
		// The gameplay phase runs on every pass after the briefing, in this order: unpaused HUD,
		// fail check, win check, clear block, pause button, pause screen.
		if (!missionStatement) {
			
			
			// While not paused, the short mission label is drawn top-right, using the same
			// build-index groups as the briefing.
			if (!isPause) {
				if (Application.loadedLevel == 2||Application.loadedLevel == 14||Application.loadedLevel == 26) {
					GUI.Label (new Rect (Screen.width * 0.8f, Screen.height * .015f, Screen.width * 0, Screen.height * 0f), "Hunt 2 Deers", guiSkin.customStyles [5]);
				}
				
				if (Application.loadedLevel == 3||Application.loadedLevel == 15||Application.loadedLevel == 27) {
					GUI.Label (new Rect (Screen.width * 0.8f, Screen.height * .015f, Screen.width * 0, Screen.height * 0f), "Hunt 2 Moose", guiSkin.customStyles [5]);
				}
				
				if (Application.loadedLevel == 4||Application.loadedLevel == 16||Application.loadedLevel == 28) {
					GUI.Label (new Rect (Screen.width * 0.8f, Screen.height * .015f, Screen.width * 0, Screen.height * 0f), "Hunt 3 Deers", guiSkin.customStyles [5]);
				}
				
				if (Application.loadedLevel == 5||Application.loadedLevel == 17||Application.loadedLevel == 29) {
					GUI.Label (new Rect (Screen.width * 0.8f, Screen.height * .015f, Screen.width * 0, Screen.height * 0f), "Hunt 4 Moose", guiSkin.customStyles [5]);
				}
				
				if (Application.loadedLevel == 6||Application.loadedLevel == 18||Application.loadedLevel == 30) {
					GUI.Label (new Rect (Screen.width * 0.8f, Screen.height * .015f, Screen.width * 0, Screen.height * 0f), "Hunt 3 Beer ", guiSkin.customStyles [5]);
				}
				
				if (Application.loadedLevel == 7||Application.loadedLevel == 19||Application.loadedLevel == 31) {
					GUI.Label (new Rect (Screen.width * 0.8f, Screen.height * .015f, Screen.width * 0, Screen.height * 0f), "Hunt 5 Deers", guiSkin.customStyles [5]);
				}
				
				if (Application.loadedLevel == 8||Application.loadedLevel == 20||Application.loadedLevel == 32) {
					GUI.Label (new Rect (Screen.width * 0.8f, Screen.height * .015f, Screen.width * 0, Screen.height * 0f), "Hunt 4 wolves ", guiSkin.customStyles [5]);
				}
				
				if (Application.loadedLevel == 9||Application.loadedLevel == 21||Application.loadedLevel == 33) {
					GUI.Label (new Rect (Screen.width * 0.8f, Screen.height * .015f, Screen.width * 0, Screen.height * 0f), "Hunt 5 Moose", guiSkin.customStyles [5]);
				}
				
				if (Application.loadedLevel == 10||Application.loadedLevel == 22||Application.loadedLevel == 34) {
					GUI.Label (new Rect (Screen.width * 0.730f, Screen.height * .015f, Screen.width * 0, Screen.height * 0f), "Hunt 10 Running Deers", guiSkin.customStyles [5]);
				}
				
				if (Application.loadedLevel == 11||Application.loadedLevel == 23||Application.loadedLevel == 35) {
					GUI.Label (new Rect (Screen.width * 0.730f, Screen.height * .015f, Screen.width * 0, Screen.height * 0f), "Hunt 10 Runing Moose", guiSkin.customStyles [5]);
				}
				
				if (Application.loadedLevel == 12||Application.loadedLevel == 24||Application.loadedLevel == 36) {
					GUI.Label (new Rect (Screen.width * 0.730f, Screen.height * .015f, Screen.width * 0, Screen.height * 0f), "Hunt by HeadShot", guiSkin.customStyles [5]);
				}
				
				if (Application.loadedLevel == 13 ||Application.loadedLevel == 25||Application.loadedLevel == 37) {
					GUI.Label (new Rect (Screen.width * 0.730f, Screen.height * .015f, Screen.width * 0, Screen.height * 0f), "Hunt by HeadShot", guiSkin.customStyles [5]);
				}

				// These are set true on every unpaused pass, so the failure and clear blocks must
				// stay below this point. They switch the values off again within the same pass,
				// before the pause-button check reads Pause_button.
				Pause_button = true;
				fpinputcontroller.enabled = true;
				
			}
			// && binds tighter than ||, so this reads (count not reached and timer at or below 0)
			// or Destination_check.touched. With 3 wanted: count 2 with timer 0 fails, count 3
			// with timer 0 does not, and touched fails whatever the count or time.
			if (enemycount != want_to_hunt && timerClass.myTimer <= 0 || Destination_check.touched) {
				fail = true;
			}
			
			
			// Failure has three sources: the local fail flag, the static attckedfailed set after
			// the blood overlay, and the static Hit_Body.hunt_ho_gaya. The block repeats on every
			// pass and does not return, so the checks below still run.
			if (fail || attckedfailed || Hit_Body.hunt_ho_gaya) {
				
				showcross=false;
				
				failedscreen.SetActive (true);
				
				// Input and the pause button are turned off on every failure pass, which overrides
				// the values the unpaused branch set earlier in the same pass.
				Pause_button = false;
				fpinputcontroller.enabled = false;
				timer.enabled = false;
				
				
					// deathads makes the unity_ads key be written once even though this block
					// repeats. If the clear or pause path took the flag first, the write is
					// skipped here.
					if(deathads)
					{
						Debug.Log("ayaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaa");
						PlayerPrefs.SetInt ("unity_ads", 1);
						deathads = false;
					}
			}
			
			// The win check needs the exact count and a timer not below 0. Delay is scheduled on
			// each pass while this holds and is never cancelled, so clear turns true about one
			// second after the first such pass even if the count changes afterwards.
			if (enemycount == want_to_hunt && timerClass.myTimer >= 0) {
				Invoke ("Delay", 1f);
			}
			
			// Once clear is true this block rewrites the same keys on every pass. For build index
			// n in 2–13 it sets every Lock key to 0 except Lock(n-1), which gets 1, and sets
			// Mission(n-1) to 1. For 14–25 the key set to 1 is Lock(n-13), and for 26–37 it is
			// Lock(n-25), always with Mission(n-1).
			if (clear) {
				
				
				
				// Build index 1 only sets Lock to 1 and writes no Mission key.
				if (Application.loadedLevel == 1) {
					PlayerPrefs.SetInt ("Lock", 1);
				}
				
				// Scene 2 opens the first block: afterwards Lock1 is the only Lock key at 1,
				// Lock13–Lock17 stay 0, and Mission1 is set.
				if (Application.loadedLevel == 2) {
				
					
					PlayerPrefs.SetInt ("Lock", 0);
					PlayerPrefs.SetInt ("Lock2", 0);
					PlayerPrefs.SetInt ("Lock3", 0);
					PlayerPrefs.SetInt ("Lock4", 0);
					PlayerPrefs.SetInt ("Lock5", 0);
					PlayerPrefs.SetInt ("Lock6", 0);
					PlayerPrefs.SetInt ("Lock7", 0);
					PlayerPrefs.SetInt ("Lock8", 0);
					PlayerPrefs.SetInt ("Lock9", 0);
					PlayerPrefs.SetInt ("Lock10", 0);
					PlayerPrefs.SetInt ("Lock11", 0);
					PlayerPrefs.SetInt ("Lock12", 0);
					PlayerPrefs.SetInt ("Lock13", 0);
					PlayerPrefs.SetInt ("Lock14", 0);
					PlayerPrefs.SetInt ("Lock15", 0);
					PlayerPrefs.SetInt ("Lock16", 0);
					PlayerPrefs.SetInt ("Lock17", 0);
					
					PlayerPrefs.SetInt ("Lock1", 1);
					
					PlayerPrefs.SetInt ("Mission1", 1);
					
				}
				
				// Scene 3 follows the same pattern one step on, leaving Lock2 as the sole Lock key
				// at 1 and setting Mission2; each later block moves both numbers up by one.
				if (Application.loadedLevel == 3) {
					
					PlayerPrefs.SetInt ("Lock", 0);
					PlayerPrefs.SetInt ("Lock1", 0);
					PlayerPrefs.SetInt ("Lock3", 0);
					PlayerPrefs.SetInt ("Lock4", 0);
					PlayerPrefs.SetInt ("Lock5", 0);
					PlayerPrefs.SetInt ("Lock6", 0);
					PlayerPrefs.SetInt ("Lock7", 0);
					PlayerPrefs.SetInt ("Lock8", 0);
					PlayerPrefs.SetInt ("Lock9", 0);
					PlayerPrefs.SetInt ("Lock10", 0);
					PlayerPrefs.SetInt ("Lock11", 0);
					PlayerPrefs.SetInt ("Lock12", 0);
					PlayerPrefs.SetInt ("Lock13", 0);
					PlayerPrefs.SetInt ("Lock14", 0);
					PlayerPrefs.SetInt ("Lock15", 0);
					PlayerPrefs.SetInt ("Lock16", 0);
					PlayerPrefs.SetInt ("Lock17", 0);
					
					PlayerPrefs.SetInt ("Lock2", 1);
					
					PlayerPrefs.SetInt ("Mission2", 1);
					
				}
				
				if (Application.loadedLevel == 4) {
					
					PlayerPrefs.SetInt ("Lock", 0);
					PlayerPrefs.SetInt ("Lock2", 0);
					PlayerPrefs.SetInt ("Lock1", 0);
					PlayerPrefs.SetInt ("Lock4", 0);
					PlayerPrefs.SetInt ("Lock5", 0);
					PlayerPrefs.SetInt ("Lock6", 0);
					PlayerPrefs.SetInt ("Lock7", 0);
					PlayerPrefs.SetInt ("Lock8", 0);
					PlayerPrefs.SetInt ("Lock9", 0);
					PlayerPrefs.SetInt ("Lock10", 0);
					PlayerPrefs.SetInt ("Lock11", 0);
					PlayerPrefs.SetInt ("Lock12", 0);
					PlayerPrefs.SetInt ("Lock13", 0);
					PlayerPrefs.SetInt ("Lock14", 0);
					PlayerPrefs.SetInt ("Lock15", 0);
					PlayerPrefs.SetInt ("Lock16", 0);
					PlayerPrefs.SetInt ("Lock17", 0);
					
					PlayerPrefs.SetInt ("Lock3", 1);
					
					PlayerPrefs.SetInt ("Mission3", 1);
					
				}
				
				if (Application.loadedLevel == 5) {
					
					PlayerPrefs.SetInt ("Lock", 0);
					PlayerPrefs.SetInt ("Lock2", 0);
					PlayerPrefs.SetInt ("Lock3", 0);
					PlayerPrefs.SetInt ("Lock1", 0);
					PlayerPrefs.SetInt ("Lock5", 0);
					PlayerPrefs.SetInt ("Lock6", 0);
					PlayerPrefs.SetInt ("Lock7", 0);
					PlayerPrefs.SetInt ("Lock8", 0);
					PlayerPrefs.SetInt ("Lock9", 0);
					PlayerPrefs.SetInt ("Lock10", 0);
					PlayerPrefs.SetInt ("Lock11", 0);
					PlayerPrefs.SetInt ("Lock12", 0);
					PlayerPrefs.SetInt ("Lock13", 0);
					PlayerPrefs.SetInt ("Lock14", 0);
					PlayerPrefs.SetInt ("Lock15", 0);
					PlayerPrefs.SetInt ("Lock16", 0);
					PlayerPrefs.SetInt ("Lock17", 0);
					
					
					PlayerPrefs.SetInt ("Lock4", 1);
					
					PlayerPrefs.SetInt ("Mission4", 1);
					
				}
				
				if (Application.loadedLevel == 6) {
					
					PlayerPrefs.SetInt ("Lock", 0);
					PlayerPrefs.SetInt ("Lock2", 0);
					PlayerPrefs.SetInt ("Lock3", 0);
					PlayerPrefs.SetInt ("Lock4", 0);
					PlayerPrefs.SetInt ("Lock1", 0);
					PlayerPrefs.SetInt ("Lock6", 0);
					PlayerPrefs.SetInt ("Lock7", 0);
					PlayerPrefs.SetInt ("Lock8", 0);
					PlayerPrefs.SetInt ("Lock9", 0);
					PlayerPrefs.SetInt ("Lock10", 0);
					PlayerPrefs.SetInt ("Lock11", 0);
					PlayerPrefs.SetInt ("Lock12", 0);
					PlayerPrefs.SetInt ("Lock13", 0);
					PlayerPrefs.SetInt ("Lock14", 0);
					PlayerPrefs.SetInt ("Lock15", 0);
					PlayerPrefs.SetInt ("Lock16", 0);
					PlayerPrefs.SetInt ("Lock17", 0);
					PlayerPrefs.SetInt ("Lock5", 1);
					
					PlayerPrefs.SetInt ("Mission5", 1);
					
				}
				
				if (Application.loadedLevel == 7) {
					
					PlayerPrefs.SetInt ("Lock", 0);
					PlayerPrefs.SetInt ("Lock2", 0);
					PlayerPrefs.SetInt ("Lock3", 0);
					PlayerPrefs.SetInt ("Lock4", 0);
					PlayerPrefs.SetInt ("Lock5", 0);
					PlayerPrefs.SetInt ("Lock1", 0);
					PlayerPrefs.SetInt ("Lock7", 0);
					PlayerPrefs.SetInt ("Lock8", 0);
					PlayerPrefs.SetInt ("Lock9", 0);
					PlayerPrefs.SetInt ("Lock10", 0);
					PlayerPrefs.SetInt ("Lock11", 0);
					PlayerPrefs.SetInt ("Lock12", 0);
					PlayerPrefs.SetInt ("Lock13", 0);
					PlayerPrefs.SetInt ("Lock14", 0);
					PlayerPrefs.SetInt ("Lock15", 0);
					PlayerPrefs.SetInt ("Lock16", 0);
					PlayerPrefs.SetInt ("Lock17", 0);
					PlayerPrefs.SetInt ("Lock6", 1);
					
					PlayerPrefs.SetInt ("Mission6", 1);
					
				}
				
				if (Application.loadedLevel == 8) {
					
					PlayerPrefs.SetInt ("Lock", 0);
					PlayerPrefs.SetInt ("Lock2", 0);
					PlayerPrefs.SetInt ("Lock3", 0);
					PlayerPrefs.SetInt ("Lock4", 0);
					PlayerPrefs.SetInt ("Lock5", 0);
					PlayerPrefs.SetInt ("Lock6", 0);
					PlayerPrefs.SetInt ("Lock1", 0);
					PlayerPrefs.SetInt ("Lock8", 0);
					PlayerPrefs.SetInt ("Lock9", 0);
					PlayerPrefs.SetInt ("Lock10", 0);
					PlayerPrefs.SetInt ("Lock11", 0);
					PlayerPrefs.SetInt ("Lock12", 0);
					PlayerPrefs.SetInt ("Lock13", 0);
					PlayerPrefs.SetInt ("Lock14", 0);
					PlayerPrefs.SetInt ("Lock15", 0);
					PlayerPrefs.SetInt ("Lock16", 0);
					PlayerPrefs.SetInt ("Lock17", 0);
					PlayerPrefs.SetInt ("Lock7", 1);
					
					PlayerPrefs.SetInt ("Mission7", 1);
					
				}
				
				if (Application.loadedLevel == 9) {
					
					PlayerPrefs.SetInt ("Lock", 0);
					PlayerPrefs.SetInt ("Lock2", 0);
					PlayerPrefs.SetInt ("Lock3", 0);
					PlayerPrefs.SetInt ("Lock4", 0);
					PlayerPrefs.SetInt ("Lock5", 0);
					PlayerPrefs.SetInt ("Lock6", 0);
					PlayerPrefs.SetInt ("Lock7", 0);
					PlayerPrefs.SetInt ("Lock1", 0);
					
					PlayerPrefs.SetInt ("Lock9", 0);
					PlayerPrefs.SetInt ("Lock10", 0);
					
					PlayerPrefs.SetInt ("Lock11", 0);
					PlayerPrefs.SetInt ("Lock12", 0);
					PlayerPrefs.SetInt ("Lock13", 0);
					PlayerPrefs.SetInt ("Lock14", 0);
					PlayerPrefs.SetInt ("Lock15", 0);
					PlayerPrefs.SetInt ("Lock16", 0);
					PlayerPrefs.SetInt ("Lock17", 0);
					PlayerPrefs.SetInt ("Lock8", 1);
					
					PlayerPrefs.SetInt ("Mission8", 1);
					
				}
				
				if (Application.loadedLevel == 10) {
					
					PlayerPrefs.SetInt ("Lock", 0);
					PlayerPrefs.SetInt ("Lock2", 0);
					PlayerPrefs.SetInt ("Lock3", 0);
					PlayerPrefs.SetInt ("Lock4", 0);
					PlayerPrefs.SetInt ("Lock5", 0);
					PlayerPrefs.SetInt ("Lock6", 0);
					PlayerPrefs.SetInt ("Lock7", 0);
					PlayerPrefs.SetInt ("Lock8", 0);
					PlayerPrefs.SetInt ("Lock1", 0);
					PlayerPrefs.SetInt ("Lock10", 0);
					PlayerPrefs.SetInt ("Lock11", 0);
					PlayerPrefs.SetInt ("Lock12", 0);
					PlayerPrefs.SetInt ("Lock13", 0);
					PlayerPrefs.SetInt ("Lock14", 0);
					PlayerPrefs.SetInt ("Lock15", 0);
					PlayerPrefs.SetInt ("Lock16", 0);
					PlayerPrefs.SetInt ("Lock17", 0);
					PlayerPrefs.SetInt ("Lock9", 1);
					
					PlayerPrefs.SetInt ("Mission9", 1);
					
				}
				
				if (Application.loadedLevel == 11) {
					
					PlayerPrefs.SetInt ("Lock", 0);
					PlayerPrefs.SetInt ("Lock2", 0);
					PlayerPrefs.SetInt ("Lock3", 0);
					PlayerPrefs.SetInt ("Lock4", 0);
					PlayerPrefs.SetInt ("Lock5", 0);
					PlayerPrefs.SetInt ("Lock6", 0);
					PlayerPrefs.SetInt ("Lock7", 0);
					PlayerPrefs.SetInt ("Lock8", 0);
					PlayerPrefs.SetInt ("Lock9", 0);
					PlayerPrefs.SetInt ("Lock1", 0);
					PlayerPrefs.SetInt ("Lock11", 0);
					PlayerPrefs.SetInt ("Lock12", 0);
					PlayerPrefs.SetInt ("Lock13", 0);
					PlayerPrefs.SetInt ("Lock14", 0);
					PlayerPrefs.SetInt ("Lock15", 0);
					PlayerPrefs.SetInt ("Lock16", 0);
					PlayerPrefs.SetInt ("Lock17", 0);
					PlayerPrefs.SetInt ("Lock10", 1);
					
					PlayerPrefs.SetInt ("Mission10", 1);
					
				}
				
				if (Application.loadedLevel == 12) {
					
					PlayerPrefs.SetInt ("Lock", 0);
					PlayerPrefs.SetInt ("Lock2", 0);
					PlayerPrefs.SetInt ("Lock3", 0);
					PlayerPrefs.SetInt ("Lock4", 0);
					PlayerPrefs.SetInt ("Lock5", 0);
					PlayerPrefs.SetInt ("Lock6", 0);
					PlayerPrefs.SetInt ("Lock7", 0);
					PlayerPrefs.SetInt ("Lock8", 0);
					PlayerPrefs.SetInt ("Lock9", 0);
					PlayerPrefs.SetInt ("Lock10", 0);
					PlayerPrefs.SetInt ("Lock1", 0);
					PlayerPrefs.SetInt ("Lock12", 0);
					PlayerPrefs.SetInt ("Lock13", 0);
					PlayerPrefs.SetInt ("Lock14", 0);
					PlayerPrefs.SetInt ("Lock15", 0);
					PlayerPrefs.SetInt ("Lock16", 0);
					PlayerPrefs.SetInt ("Lock17", 0);
					PlayerPrefs.SetInt ("Lock11", 1);
					
					PlayerPrefs.SetInt ("Mission11", 1);
					
				}
				
				if (Application.loadedLevel == 13) {
					
					PlayerPrefs.SetInt ("Lock", 0);
					PlayerPrefs.SetInt ("Lock2", 0);
					PlayerPrefs.SetInt ("Lock3", 0);
					PlayerPrefs.SetInt ("Lock4", 0);
					PlayerPrefs.SetInt ("Lock5", 0);
					PlayerPrefs.SetInt ("Lock6", 0);
					PlayerPrefs.SetInt ("Lock7", 0);
					PlayerPrefs.SetInt ("Lock8", 0);
					PlayerPrefs.SetInt ("Lock9", 0);
					PlayerPrefs.SetInt ("Lock10", 0);
					PlayerPrefs.SetInt ("Lock11", 0);
					PlayerPrefs.SetInt ("Lock1", 0);
					PlayerPrefs.SetInt ("Lock13", 0);
					PlayerPrefs.SetInt ("Lock14", 0);
					PlayerPrefs.SetInt ("Lock15", 0);
					PlayerPrefs.SetInt ("Lock16", 0);
					PlayerPrefs.SetInt ("Lock17", 0);
					PlayerPrefs.SetInt ("Lock12", 1);
					
					PlayerPrefs.SetInt ("Mission12", 1);
					
				}
				
				// Scene 14 starts the second block: the Lock number restarts at Lock1 while the
				// Mission number keeps counting, here Mission13. For example, clearing scene 16
				// leaves Lock3 at 1 and sets Mission15.
				if (Application.loadedLevel == 14) {
					
					
					PlayerPrefs.SetInt ("Lock", 0);
					PlayerPrefs.SetInt ("Lock2", 0);
					PlayerPrefs.SetInt ("Lock3", 0);
					PlayerPrefs.SetInt ("Lock4", 0);
					PlayerPrefs.SetInt ("Lock5", 0);
					PlayerPrefs.SetInt ("Lock6", 0);
					PlayerPrefs.SetInt ("Lock7", 0);
					PlayerPrefs.SetInt ("Lock8", 0);
					PlayerPrefs.SetInt ("Lock9", 0);
					PlayerPrefs.SetInt ("Lock10", 0);
					PlayerPrefs.SetInt ("Lock11", 0);
					PlayerPrefs.SetInt ("Lock12", 0);
					PlayerPrefs.SetInt ("Lock13", 0);
					PlayerPrefs.SetInt ("Lock14", 0);
					PlayerPrefs.SetInt ("Lock15", 0);
					PlayerPrefs.SetInt ("Lock16", 0);
					PlayerPrefs.SetInt ("Lock17", 0);
					PlayerPrefs.SetInt ("Lock1", 1);
					
					PlayerPrefs.SetInt ("Mission13", 1);
					
				}
				
				if (Application.loadedLevel == 15) {
					
					PlayerPrefs.SetInt ("Lock", 0);
					PlayerPrefs.SetInt ("Lock1", 0);
					PlayerPrefs.SetInt ("Lock3", 0);
					PlayerPrefs.SetInt ("Lock4", 0);
					PlayerPrefs.SetInt ("Lock5", 0);
					PlayerPrefs.SetInt ("Lock6", 0);
					PlayerPrefs.SetInt ("Lock7", 0);
					PlayerPrefs.SetInt ("Lock8", 0);
					PlayerPrefs.SetInt ("Lock9", 0);
					PlayerPrefs.SetInt ("Lock10", 0);
					PlayerPrefs.SetInt ("Lock11", 0);
					PlayerPrefs.SetInt ("Lock12", 0);
					PlayerPrefs.SetInt ("Lock13", 0);
					PlayerPrefs.SetInt ("Lock14", 0);
					PlayerPrefs.SetInt ("Lock15", 0);
					PlayerPrefs.SetInt ("Lock16", 0);
					PlayerPrefs.SetInt ("Lock17", 0);
					PlayerPrefs.SetInt ("Lock2", 1);
					
					PlayerPrefs.SetInt ("Mission14", 1);
					
				}
				
				if (Application.loadedLevel == 16) {
					
					PlayerPrefs.SetInt ("Lock", 0);
					PlayerPrefs.SetInt ("Lock2", 0);
					PlayerPrefs.SetInt ("Lock1", 0);
					PlayerPrefs.SetInt ("Lock4", 0);
					PlayerPrefs.SetInt ("Lock5", 0);
					PlayerPrefs.SetInt ("Lock6", 0);
					PlayerPrefs.SetInt ("Lock7", 0);
					PlayerPrefs.SetInt ("Lock8", 0);
					PlayerPrefs.SetInt ("Lock9", 0);
					PlayerPrefs.SetInt ("Lock10", 0);
					PlayerPrefs.SetInt ("Lock11", 0);
					PlayerPrefs.SetInt ("Lock12", 0);
					PlayerPrefs.SetInt ("Lock13", 0);
					PlayerPrefs.SetInt ("Lock14", 0);
					PlayerPrefs.SetInt ("Lock15", 0);
					PlayerPrefs.SetInt ("Lock16", 0);
					PlayerPrefs.SetInt ("Lock17", 0);
					PlayerPrefs.SetInt ("Lock3", 1);
					
					PlayerPrefs.SetInt ("Mission15", 1);
					
				}
				
				if (Application.loadedLevel == 17) {
					
					PlayerPrefs.SetInt ("Lock", 0);
					PlayerPrefs.SetInt ("Lock2", 0);
					PlayerPrefs.SetInt ("Lock3", 0);
					PlayerPrefs.SetInt ("Lock1", 0);
					PlayerPrefs.SetInt ("Lock5", 0);
					PlayerPrefs.SetInt ("Lock6", 0);
					PlayerPrefs.SetInt ("Lock7", 0);
					PlayerPrefs.SetInt ("Lock8", 0);
					PlayerPrefs.SetInt ("Lock9", 0);
					PlayerPrefs.SetInt ("Lock10", 0);
					PlayerPrefs.SetInt ("Lock11", 0);
					PlayerPrefs.SetInt ("Lock12", 0);
					PlayerPrefs.SetInt ("Lock13", 0);
					PlayerPrefs.SetInt ("Lock14", 0);
					PlayerPrefs.SetInt ("Lock15", 0);
					PlayerPrefs.SetInt ("Lock16", 0);
					PlayerPrefs.SetInt ("Lock17", 0);
					PlayerPrefs.SetInt ("Lock4", 1);
					
					PlayerPrefs.SetInt ("Mission16", 1);
					
				}
				
				
				
				
				if (Application.loadedLevel == 18) {
					
					PlayerPrefs.SetInt ("Lock", 0);
					PlayerPrefs.SetInt ("Lock2", 0);
					PlayerPrefs.SetInt ("Lock3", 0);
					PlayerPrefs.SetInt ("Lock4", 0);
					PlayerPrefs.SetInt ("Lock1", 0);
					PlayerPrefs.SetInt ("Lock6", 0);
					PlayerPrefs.SetInt ("Lock7", 0);
					PlayerPrefs.SetInt ("Lock8", 0);
					PlayerPrefs.SetInt ("Lock9", 0);
					PlayerPrefs.SetInt ("Lock10", 0);
					PlayerPrefs.SetInt ("Lock11", 0);
					PlayerPrefs.SetInt ("Lock12", 0);
					PlayerPrefs.SetInt ("Lock13", 0);
					PlayerPrefs.SetInt ("Lock14", 0);
					PlayerPrefs.SetInt ("Lock15", 0);
					PlayerPrefs.SetInt ("Lock16", 0);
					PlayerPrefs.SetInt ("Lock17", 0);
					PlayerPrefs.SetInt ("Lock5", 1);
					
					PlayerPrefs.SetInt ("Mission17", 1);
					
				}
				
				if (Application.loadedLevel == 19) {
					
					PlayerPrefs.SetInt ("Lock", 0);
					PlayerPrefs.SetInt ("Lock2", 0);
					PlayerPrefs.SetInt ("Lock3", 0);
					PlayerPrefs.SetInt ("Lock4", 0);
					PlayerPrefs.SetInt ("Lock5", 0);
					PlayerPrefs.SetInt ("Lock1", 0);
					PlayerPrefs.SetInt ("Lock7", 0);
					PlayerPrefs.SetInt ("Lock8", 0);
					PlayerPrefs.SetInt ("Lock9", 0);
					PlayerPrefs.SetInt ("Lock10", 0);
					PlayerPrefs.SetInt ("Lock11", 0);
					PlayerPrefs.SetInt ("Lock12", 0);
					PlayerPrefs.SetInt ("Lock13", 0);
					PlayerPrefs.SetInt ("Lock14", 0);
					PlayerPrefs.SetInt ("Lock15", 0);
					PlayerPrefs.SetInt ("Lock16", 0);
					PlayerPrefs.SetInt ("Lock17", 0);
					// Here the Mission key is written before the Lock key; since the two keys
					// differ, the stored result is the same either way.
					PlayerPrefs.SetInt ("Mission18", 1);
					
					PlayerPrefs.SetInt ("Lock6", 1);
					
				}
				
				if (Application.loadedLevel == 20) {
					
					PlayerPrefs.SetInt ("Lock", 0);
					PlayerPrefs.SetInt ("Lock2", 0);
					PlayerPrefs.SetInt ("Lock3", 0);
					PlayerPrefs.SetInt ("Lock4", 0);
					PlayerPrefs.SetInt ("Lock5", 0);
					PlayerPrefs.SetInt ("Lock6", 0);
					PlayerPrefs.SetInt ("Lock1", 0);
					PlayerPrefs.SetInt ("Lock8", 0);
					PlayerPrefs.SetInt ("Lock9", 0);
					PlayerPrefs.SetInt ("Lock10", 0);
					PlayerPrefs.SetInt ("Lock11", 0);
					PlayerPrefs.SetInt ("Lock12", 0);
					PlayerPrefs.SetInt ("Lock13", 0);
					PlayerPrefs.SetInt ("Lock14", 0);
					PlayerPrefs.SetInt ("Lock15", 0);
					PlayerPrefs.SetInt ("Lock16", 0);
					PlayerPrefs.SetInt ("Lock17", 0);
					PlayerPrefs.SetInt ("Lock7", 1);
					
					PlayerPrefs.SetInt ("Mission19", 1);
					
				}
				
				if (Application.loadedLevel == 21) {
					
					PlayerPrefs.SetInt ("Lock", 0);
					PlayerPrefs.SetInt ("Lock2", 0);
					PlayerPrefs.SetInt ("Lock3", 0);
					PlayerPrefs.SetInt ("Lock4", 0);
					PlayerPrefs.SetInt ("Lock5", 0);
					PlayerPrefs.SetInt ("Lock6", 0);
					PlayerPrefs.SetInt ("Lock7", 0);
					PlayerPrefs.SetInt ("Lock1", 0);
					
					PlayerPrefs.SetInt ("Lock9", 0);
					PlayerPrefs.SetInt ("Lock10", 0);
					
					PlayerPrefs.SetInt ("Lock11", 0);
					PlayerPrefs.SetInt ("Lock12", 0);
					PlayerPrefs.SetInt ("Lock13", 0);
					PlayerPrefs.SetInt ("Lock14", 0);
					PlayerPrefs.SetInt ("Lock15", 0);
					PlayerPrefs.SetInt ("Lock16", 0);
					PlayerPrefs.SetInt ("Lock17", 0);
					PlayerPrefs.SetInt ("Lock8", 1);
					
					PlayerPrefs.SetInt ("Mission20", 1);
					
				}
				
				if (Application.loadedLevel == 22) {
					
					PlayerPrefs.SetInt ("Lock", 0);
					PlayerPrefs.SetInt ("Lock2", 0);
					PlayerPrefs.SetInt ("Lock3", 0);
					PlayerPrefs.SetInt ("Lock4", 0);
					PlayerPrefs.SetInt ("Lock5", 0);
					PlayerPrefs.SetInt ("Lock6", 0);
					PlayerPrefs.SetInt ("Lock7", 0);
					PlayerPrefs.SetInt ("Lock8", 0);
					PlayerPrefs.SetInt ("Lock1", 0);
					PlayerPrefs.SetInt ("Lock10", 0);
					PlayerPrefs.SetInt ("Lock11", 0);
					PlayerPrefs.SetInt ("Lock12", 0);
					PlayerPrefs.SetInt ("Lock13", 0);
					PlayerPrefs.SetInt ("Lock14", 0);
					PlayerPrefs.SetInt ("Lock15", 0);
					PlayerPrefs.SetInt ("Lock16", 0);
					PlayerPrefs.SetInt ("Lock17", 0);
					PlayerPrefs.SetInt ("Lock9", 1);
					
					PlayerPrefs.SetInt ("Mission21", 1);
					
				}
				
				if (Application.loadedLevel == 23) {
					
					PlayerPrefs.SetInt ("Lock", 0);
					PlayerPrefs.SetInt ("Lock2", 0);
					PlayerPrefs.SetInt ("Lock3", 0);
					PlayerPrefs.SetInt ("Lock4", 0);
					PlayerPrefs.SetInt ("Lock5", 0);
					PlayerPrefs.SetInt ("Lock6", 0);
					PlayerPrefs.SetInt ("Lock7", 0);
					PlayerPrefs.SetInt ("Lock8", 0);
					PlayerPrefs.SetInt ("Lock9", 0);
					PlayerPrefs.SetInt ("Lock1", 0);
					PlayerPrefs.SetInt ("Lock11", 0);
					PlayerPrefs.SetInt ("Lock12", 0);
					PlayerPrefs.SetInt ("Lock13", 0);
					PlayerPrefs.SetInt ("Lock14", 0);
					PlayerPrefs.SetInt ("Lock15", 0);
					PlayerPrefs.SetInt ("Lock16", 0);
					PlayerPrefs.SetInt ("Lock17", 0);
					PlayerPrefs.SetInt ("Lock10", 1);
					
					PlayerPrefs.SetInt ("Mission22", 1);
					
				}
				
				if (Application.loadedLevel == 24) {
					
					PlayerPrefs.SetInt ("Lock", 0);
					PlayerPrefs.SetInt ("Lock2", 0);
					PlayerPrefs.SetInt ("Lock3", 0);
					PlayerPrefs.SetInt ("Lock4", 0);
					PlayerPrefs.SetInt ("Lock5", 0);
					PlayerPrefs.SetInt ("Lock6", 0);
					PlayerPrefs.SetInt ("Lock7", 0);
					PlayerPrefs.SetInt ("Lock8", 0);
					PlayerPrefs.SetInt ("Lock9", 0);
					PlayerPrefs.SetInt ("Lock10", 0);
					PlayerPrefs.SetInt ("Lock1", 0);
					PlayerPrefs.SetInt ("Lock12", 0);
					PlayerPrefs.SetInt ("Lock13", 0);
					PlayerPrefs.SetInt ("Lock14", 0);
					PlayerPrefs.SetInt ("Lock15", 0);
					PlayerPrefs.SetInt ("Lock16", 0);
					PlayerPrefs.SetInt ("Lock17", 0);
					
					PlayerPrefs.SetInt ("Lock11", 1);
					
					PlayerPrefs.SetInt ("Mission23", 1);
					
				}
				
				if (Application.loadedLevel == 25) {
					
					PlayerPrefs.SetInt ("Lock", 0);
					PlayerPrefs.SetInt ("Lock2", 0);
					PlayerPrefs.SetInt ("Lock3", 0);
					PlayerPrefs.SetInt ("Lock4", 0);
					PlayerPrefs.SetInt ("Lock5", 0);
					PlayerPrefs.SetInt ("Lock6", 0);
					PlayerPrefs.SetInt ("Lock7", 0);
					PlayerPrefs.SetInt ("Lock8", 0);
					PlayerPrefs.SetInt ("Lock9", 0);
					PlayerPrefs.SetInt ("Lock10", 0);
					PlayerPrefs.SetInt ("Lock11", 0);
					PlayerPrefs.SetInt ("Lock1", 0);
					PlayerPrefs.SetInt ("Lock13", 0);
					PlayerPrefs.SetInt ("Lock14", 0);
					PlayerPrefs.SetInt ("Lock15", 0);
					PlayerPrefs.SetInt ("Lock16", 0);
					PlayerPrefs.SetInt ("Lock17", 0);
					PlayerPrefs.SetInt ("Lock12", 1);
					
					PlayerPrefs.SetInt ("Mission24", 1);
					
				}
				
				
				
				// Scene 26 starts the third block, again setting Lock1 but with Mission25.
				if (Application.loadedLevel == 26) {
					
					PlayerPrefs.SetInt ("Lock", 0);
					PlayerPrefs.SetInt ("Lock2", 0);
					PlayerPrefs.SetInt ("Lock3", 0);
					PlayerPrefs.SetInt ("Lock4", 0);
					PlayerPrefs.SetInt ("Lock5", 0);
					PlayerPrefs.SetInt ("Lock6", 0);
					PlayerPrefs.SetInt ("Lock7", 0);
					PlayerPrefs.SetInt ("Lock8", 0);
					PlayerPrefs.SetInt ("Lock9", 0);
					PlayerPrefs.SetInt ("Lock10", 0);
					PlayerPrefs.SetInt ("Lock11", 0);
					PlayerPrefs.SetInt ("Lock12", 0);
					PlayerPrefs.SetInt ("Lock13", 0);
					PlayerPrefs.SetInt ("Lock14", 0);
					PlayerPrefs.SetInt ("Lock15", 0);
					PlayerPrefs.SetInt ("Lock16", 0);
					PlayerPrefs.SetInt ("Lock17", 0);
					
					
					PlayerPrefs.SetInt ("Lock1", 1);
					
					PlayerPrefs.SetInt ("Mission25", 1);
					
				}
				
				if (Application.loadedLevel == 27) {
					
					PlayerPrefs.SetInt ("Lock", 0);
					PlayerPrefs.SetInt ("Lock1", 0);
					PlayerPrefs.SetInt ("Lock3", 0);
					PlayerPrefs.SetInt ("Lock4", 0);
					PlayerPrefs.SetInt ("Lock5", 0);
					PlayerPrefs.SetInt ("Lock6", 0);
					PlayerPrefs.SetInt ("Lock7", 0);
					PlayerPrefs.SetInt ("Lock8", 0);
					PlayerPrefs.SetInt ("Lock9", 0);
					PlayerPrefs.SetInt ("Lock10", 0);
					PlayerPrefs.SetInt ("Lock11", 0);
					PlayerPrefs.SetInt ("Lock12", 0);
					PlayerPrefs.SetInt ("Lock13", 0);
					PlayerPrefs.SetInt ("Lock14", 0);
					PlayerPrefs.SetInt ("Lock15", 0);
					PlayerPrefs.SetInt ("Lock16", 0);
					PlayerPrefs.SetInt ("Lock17", 0);
					
					
					
					PlayerPrefs.SetInt ("Lock2", 1);
					
					PlayerPrefs.SetInt ("Mission26", 1);
					
				}
				
				if (Application.loadedLevel == 28) {
					
					PlayerPrefs.SetInt ("Lock", 0);
					PlayerPrefs.SetInt ("Lock2", 0);
					PlayerPrefs.SetInt ("Lock1", 0);
					PlayerPrefs.SetInt ("Lock4", 0);
					PlayerPrefs.SetInt ("Lock5", 0);
					PlayerPrefs.SetInt ("Lock6", 0);
					PlayerPrefs.SetInt ("Lock7", 0);
					PlayerPrefs.SetInt ("Lock8", 0);
					PlayerPrefs.SetInt ("Lock9", 0);
					PlayerPrefs.SetInt ("Lock10", 0);
					PlayerPrefs.SetInt ("Lock11", 0);
					PlayerPrefs.SetInt ("Lock12", 0);
					PlayerPrefs.SetInt ("Lock13", 0);
					PlayerPrefs.SetInt ("Lock14", 0);
					PlayerPrefs.SetInt ("Lock15", 0);
					PlayerPrefs.SetInt ("Lock16", 0);
					PlayerPrefs.SetInt ("Lock17", 0);
					PlayerPrefs.SetInt ("Lock3", 1);
					
					PlayerPrefs.SetInt ("Mission27", 1);
					
				}
				
				if (Application.loadedLevel == 29) {
					
					PlayerPrefs.SetInt ("Lock", 0);
					PlayerPrefs.SetInt ("Lock2", 0);
					PlayerPrefs.SetInt ("Lock3", 0);
					PlayerPrefs.SetInt ("Lock1", 0);
					PlayerPrefs.SetInt ("Lock5", 0);
					PlayerPrefs.SetInt ("Lock6", 0);
					PlayerPrefs.SetInt ("Lock7", 0);
					PlayerPrefs.SetInt ("Lock8", 0);
					PlayerPrefs.SetInt ("Lock9", 0);
					PlayerPrefs.SetInt ("Lock10", 0);
					PlayerPrefs.SetInt ("Lock11", 0);
					PlayerPrefs.SetInt ("Lock12", 0);
					PlayerPrefs.SetInt ("Lock13", 0);
					PlayerPrefs.SetInt ("Lock14", 0);
					PlayerPrefs.SetInt ("Lock15", 0);
					PlayerPrefs.SetInt ("Lock16", 0);
					PlayerPrefs.SetInt ("Lock17", 0);
					PlayerPrefs.SetInt ("Lock4", 1);
					
					PlayerPrefs.SetInt ("Mission28", 1);
					
				}
				
				if (Application.loadedLevel == 30) {
					
					PlayerPrefs.SetInt ("Lock", 0);
					PlayerPrefs.SetInt ("Lock2", 0);
					PlayerPrefs.SetInt ("Lock3", 0);
					PlayerPrefs.SetInt ("Lock4", 0);
					PlayerPrefs.SetInt ("Lock1", 0);
					PlayerPrefs.SetInt ("Lock6", 0);
					PlayerPrefs.SetInt ("Lock7", 0);
					PlayerPrefs.SetInt ("Lock8", 0);
					PlayerPrefs.SetInt ("Lock9", 0);
					PlayerPrefs.SetInt ("Lock10", 0);
					PlayerPrefs.SetInt ("Lock11", 0);
					PlayerPrefs.SetInt ("Lock12", 0);
					PlayerPrefs.SetInt ("Lock13", 0);
					PlayerPrefs.SetInt ("Lock14", 0);
					PlayerPrefs.SetInt ("Lock15", 0);
					PlayerPrefs.SetInt ("Lock16", 0);
					PlayerPrefs.SetInt ("Lock17", 0);
					PlayerPrefs.SetInt ("Lock5", 1);
					
					PlayerPrefs.SetInt ("Mission29", 1);
					
				}
				
				if (Application.loadedLevel == 31) {
					
					PlayerPrefs.SetInt ("Lock", 0);
					PlayerPrefs.SetInt ("Lock2", 0);
					PlayerPrefs.SetInt ("Lock3", 0);
					PlayerPrefs.SetInt ("Lock4", 0);
					PlayerPrefs.SetInt ("Lock5", 0);
					PlayerPrefs.SetInt ("Lock1", 0);
					PlayerPrefs.SetInt ("Lock7", 0);
					PlayerPrefs.SetInt ("Lock8", 0);
					PlayerPrefs.SetInt ("Lock9", 0);
					PlayerPrefs.SetInt ("Lock10", 0);
					PlayerPrefs.SetInt ("Lock11", 0);
					PlayerPrefs.SetInt ("Lock12", 0);
					PlayerPrefs.SetInt ("Lock13", 0);
					PlayerPrefs.SetInt ("Lock14", 0);
					PlayerPrefs.SetInt ("Lock15", 0);
					PlayerPrefs.SetInt ("Lock16", 0);
					PlayerPrefs.SetInt ("Lock17", 0);
					PlayerPrefs.SetInt ("Lock6", 1);
					
					PlayerPrefs.SetInt ("Mission30", 1);
					
				}
				
				if (Application.loadedLevel == 32) {
					
					PlayerPrefs.SetInt ("Lock", 0);
					PlayerPrefs.SetInt ("Lock2", 0);
					PlayerPrefs.SetInt ("Lock3", 0);
					PlayerPrefs.SetInt ("Lock4", 0);
					PlayerPrefs.SetInt ("Lock5", 0);
					PlayerPrefs.SetInt ("Lock6", 0);
					PlayerPrefs.SetInt ("Lock1", 0);
					PlayerPrefs.SetInt ("Lock8", 0);
					PlayerPrefs.SetInt ("Lock9", 0);
					PlayerPrefs.SetInt ("Lock10", 0);
					PlayerPrefs.SetInt ("Lock11", 0);
					PlayerPrefs.SetInt ("Lock12", 0);
					PlayerPrefs.SetInt ("Lock13", 0);
					PlayerPrefs.SetInt ("Lock14", 0);
					PlayerPrefs.SetInt ("Lock15", 0);
					PlayerPrefs.SetInt ("Lock16", 0);
					PlayerPrefs.SetInt ("Lock17", 0);
					PlayerPrefs.SetInt ("Lock7", 1);
					
					PlayerPrefs.SetInt ("Mission31", 1);
					
				}
				
				if (Application.loadedLevel == 33) {
					
					PlayerPrefs.SetInt ("Lock", 0);
					PlayerPrefs.SetInt ("Lock2", 0);
					PlayerPrefs.SetInt ("Lock3", 0);
					PlayerPrefs.SetInt ("Lock4", 0);
					PlayerPrefs.SetInt ("Lock5", 0);
					PlayerPrefs.SetInt ("Lock6", 0);
					PlayerPrefs.SetInt ("Lock7", 0);
					PlayerPrefs.SetInt ("Lock1", 0);
					PlayerPrefs.SetInt ("Lock9", 0);
					PlayerPrefs.SetInt ("Lock10", 0);
					PlayerPrefs.SetInt ("Lock11", 0);
					PlayerPrefs.SetInt ("Lock12", 0);
					PlayerPrefs.SetInt ("Lock13", 0);
					PlayerPrefs.SetInt ("Lock14", 0);
					PlayerPrefs.SetInt ("Lock15", 0);
					PlayerPrefs.SetInt ("Lock16", 0);
					PlayerPrefs.SetInt ("Lock17", 0);
					PlayerPrefs.SetInt ("Lock8", 1);
					
					PlayerPrefs.SetInt ("Mission32", 1);
					
				}
				
				if (Application.loadedLevel == 34) {
					
					PlayerPrefs.SetInt ("Lock", 0);
					PlayerPrefs.SetInt ("Lock2", 0);
					PlayerPrefs.SetInt ("Lock3", 0);
					PlayerPrefs.SetInt ("Lock4", 0);
					PlayerPrefs.SetInt ("Lock5", 0);
					PlayerPrefs.SetInt ("Lock6", 0);
					PlayerPrefs.SetInt ("Lock7", 0);
					PlayerPrefs.SetInt ("Lock8", 0);
					PlayerPrefs.SetInt ("Lock1", 0);
					PlayerPrefs.SetInt ("Lock10", 0);
					PlayerPrefs.SetInt ("Lock11", 0);
					PlayerPrefs.SetInt ("Lock12", 0);
					PlayerPrefs.SetInt ("Lock13", 0);
					PlayerPrefs.SetInt ("Lock14", 0);
					PlayerPrefs.SetInt ("Lock15", 0);
					PlayerPrefs.SetInt ("Lock16", 0);
					PlayerPrefs.SetInt ("Lock17", 0);
					PlayerPrefs.SetInt ("Lock9", 1);
					
					PlayerPrefs.SetInt ("Mission33", 1);
					
				}
				
				if (Application.loadedLevel == 35) {
					
					PlayerPrefs.SetInt ("Lock", 0);
					PlayerPrefs.SetInt ("Lock2", 0);
					PlayerPrefs.SetInt ("Lock3", 0);
					PlayerPrefs.SetInt ("Lock4", 0);
					PlayerPrefs.SetInt ("Lock5", 0);
					PlayerPrefs.SetInt ("Lock6", 0);
					PlayerPrefs.SetInt ("Lock7", 0);
					PlayerPrefs.SetInt ("Lock8", 0);
					PlayerPrefs.SetInt ("Lock9", 0);
					PlayerPrefs.SetInt ("Lock1", 0);
					PlayerPrefs.SetInt ("Lock11", 0);
					PlayerPrefs.SetInt ("Lock12", 0);
					PlayerPrefs.SetInt ("Lock13", 0);
					PlayerPrefs.SetInt ("Lock14", 0);
					PlayerPrefs.SetInt ("Lock15", 0);
					PlayerPrefs.SetInt ("Lock16", 0);
					PlayerPrefs.SetInt ("Lock17", 0);
					PlayerPrefs.SetInt ("Lock10", 1);
					
					PlayerPrefs.SetInt ("Mission34", 1);
					
				}
				
				if (Application.loadedLevel == 36) {
					
					PlayerPrefs.SetInt ("Lock", 0);
					PlayerPrefs.SetInt ("Lock2", 0);
					PlayerPrefs.SetInt ("Lock3", 0);
					PlayerPrefs.SetInt ("Lock4", 0);
					PlayerPrefs.SetInt ("Lock5", 0);
					PlayerPrefs.SetInt ("Lock6", 0);
					PlayerPrefs.SetInt ("Lock7", 0);
					PlayerPrefs.SetInt ("Lock8", 0);
					PlayerPrefs.SetInt ("Lock9", 0);
					PlayerPrefs.SetInt ("Lock10", 0);
					PlayerPrefs.SetInt ("Lock1", 0);
					PlayerPrefs.SetInt ("Lock12", 0);
					PlayerPrefs.SetInt ("Lock13", 0);
					PlayerPrefs.SetInt ("Lock14", 0);
					PlayerPrefs.SetInt ("Lock15", 0);
					PlayerPrefs.SetInt ("Lock16", 0);
					PlayerPrefs.SetInt ("Lock17", 0);
					PlayerPrefs.SetInt ("Lock11", 1);
					
					PlayerPrefs.SetInt ("Mission35", 1);
					
				}
				
				// Scene 37 is the last index handled, setting Lock12 and Mission36. A clear at any
				// index above 37 writes no Lock or Mission key but still runs the reward and
				// screen code below.
				if (Application.loadedLevel == 37) {
					
					PlayerPrefs.SetInt ("Lock", 0);
					PlayerPrefs.SetInt ("Lock2", 0);
					PlayerPrefs.SetInt ("Lock3", 0);
					PlayerPrefs.SetInt ("Lock4", 0);
					PlayerPrefs.SetInt ("Lock5", 0);
					PlayerPrefs.SetInt ("Lock6", 0);
					PlayerPrefs.SetInt ("Lock7", 0);
					PlayerPrefs.SetInt ("Lock8", 0);
					PlayerPrefs.SetInt ("Lock9", 0);
					PlayerPrefs.SetInt ("Lock10", 0);
					PlayerPrefs.SetInt ("Lock11", 0);
					PlayerPrefs.SetInt ("Lock1", 0);
					PlayerPrefs.SetInt ("Lock13", 0);
					PlayerPrefs.SetInt ("Lock14", 0);
					PlayerPrefs.SetInt ("Lock15", 0);
					PlayerPrefs.SetInt ("Lock16", 0);
					PlayerPrefs.SetInt ("Lock17", 0);
					PlayerPrefs.SetInt ("Lock12", 1);
					
					PlayerPrefs.SetInt ("Mission36", 1);
					
				}
				
				
				// After the per-scene keys, the cleared screen is shown and the timer switched
				// off; these steps also repeat on every clear pass.
				showcross=false;
				
				clearedscreen.SetActive(true);
				timer.enabled = false;
				
				
				// Reward Paisay is rewritten with this mission's reward and saved on each pass, so
				// it holds the most recently cleared mission's value.
				PlayerPrefs.SetInt ("Reward Paisay", rewardpaisay);
				PlayerPrefs.Save ();
					
				// The reward is added to Total Paisay only once. With 500 stored and rewardpaisay
				// at 200, the first clear pass stores 700 and lowers amountcheck, and later passes
				// skip this step. After a reload, a new instance starts with amountcheck true, so
				// clearing again adds the reward again.
				if (amountcheck) {
					
					total_lakshmi = PlayerPrefs.GetInt ("Total Paisay") + rewardpaisay;
					PlayerPrefs.SetInt ("Total Paisay", total_lakshmi);
					PlayerPrefs.Save ();
				}
				amountcheck=false;
				
				// All player control is switched off, and the statics isRedarShowing and
				// isHideCrossOver are raised.
				Pause_button = false;
				fcontroller.enabled=false;
				fpinputcontroller.enabled=false;
				gunhandle.enabled=false;
				isRedarShowing=true;
				timer.enabled=false;
				isHideCrossOver=true;
				


					// The clear path writes level_ads instead of unity_ads, guarded by the same
					// one-shot deathads flag.
					if(deathads)
					{
						Debug.Log("aya yahaaaaaaaaaaaaaaaaaaaaa");
						PlayerPrefs.SetInt ("level_ads", 1);
						deathads = false;
					}
					


				
			}
			
			
			// By this point in the pass, Pause_button is true only when the game is unpaused and
			// neither the failure nor the clear block has run.
			if (Pause_button) {
				
				// The top-left button (customStyles[0]) or Escape pauses the game; on Android the
				// back key is reported as Escape. GetKeyDown stays true for the whole frame, but
				// later passes skip this block because Pause_button is now false and isPause stops
				// the unpaused branch from raising it.
				if (GUI.Button (new Rect (Screen.width * 0.02f, Screen.height * 0.02f, Screen.width * .05f, Screen.height * .08f), "", guiSkin.customStyles [0])||Input.GetKeyDown(KeyCode.Escape) ) {
					
					GetComponent<AudioSource> ().PlayOneShot (audio, 1);
					Pause_button = false;
					// Once isPause is set, the pause-screen block below already runs in this same
					// pass.
					isPause = true;
					fcontroller.enabled = false;
					fpinputcontroller.enabled = false;
					gunhandle.enabled = false;
					isRedarShowing = true;
					timer.enabled = false;
					showcross = false;
					
				}
				
				
			}
			
			
			
			// While paused, the pause screen object is activated and PauseMsg is drawn on every
			// pass; in this class only Resume_button deactivates it.
			if (isPause) {
					pausescreen.SetActive (true);
				GUI.DrawTexture (new Rect (Screen.width * 0f, Screen.height * 0.5f, Screen.width * 0.4f, Screen.height * 0.4f), PauseMsg);
				
				
					// Pausing writes level_ads once. Because Resume_button sets deathads back to
					// true, each new pause writes it again.
					if(deathads)
					{
						Debug.Log("checkkkkkkkkkkkkkkkkkkkkkkkkkkkkkkkk");
						PlayerPrefs.SetInt ("level_ads", 1);
						deathads = false;
					}
					
				
				
				// Pause labels use the same build-index groups as the briefing; the first group
				// uses style 8 and the others style 5.
				if (Application.loadedLevel == 2||Application.loadedLevel == 14||Application.loadedLevel == 26) {
					GUI.Label (new Rect (Screen.width * 0.1f, Screen.height * .7f, Screen.width * .5f, Screen.height * .5f), "Hunt 2 Deers", guiSkin.customStyles [8]);
				}
				
				if (Application.loadedLevel == 3||Application.loadedLevel == 15||Application.loadedLevel == 27) {
					GUI.Label (new Rect (Screen.width * 0.1f, Screen.height * .7f, Screen.width * .5f, Screen.height * .5f), "Hunt 2 Moose", guiSkin.customStyles [5]);
				}
				
				if (Application.loadedLevel == 4||Application.loadedLevel == 16||Application.loadedLevel == 28) {
					GUI.Label (new Rect (Screen.width * 0.1f, Screen.height * .7f, Screen.width * .5f, Screen.height * .5f), "Hunt 3 Deers", guiSkin.customStyles [5]);
				}
				
				if (Application.loadedLevel == 5||Application.loadedLevel == 17||Application.loadedLevel == 29) {
					GUI.Label (new Rect (Screen.width * 0.1f, Screen.height * .7f, Screen.width * .5f, Screen.height * .5f), "Hunt 4 Moose", guiSkin.customStyles [5]);
				}
				
				if (Application.loadedLevel == 6||Application.loadedLevel == 18||Application.loadedLevel == 30) {
					GUI.Label (new Rect (Screen.width * 0.1f, Screen.height * .7f, Screen.width * .5f, Screen.height * .5f), "Hunt 3 Beer", guiSkin.customStyles [5]);
				}
				
				if (Application.loadedLevel == 7||Application.loadedLevel == 19||Application.loadedLevel == 31) {
					GUI.Label (new Rect (Screen.width * 0.07f, Screen.height * .7f, Screen.width * .5f, Screen.height * .5f), "Hunt 5 Running Deers", guiSkin.customStyles [5]);
				}
				
				if (Application.loadedLevel == 8||Application.loadedLevel == 20||Application.loadedLevel == 32) {
					GUI.Label (new Rect (Screen.width * 0.1f, Screen.height * .7f, Screen.width * .5f, Screen.height * .5f), "Hunt 4 Wolves ", guiSkin.customStyles [5]);
				}
				
				if (Application.loadedLevel == 9||Application.loadedLevel == 21||Application.loadedLevel == 33) {
					GUI.Label (new Rect (Screen.width * 0.07f, Screen.height * .7f, Screen.width * .5f, Screen.height * .5f), "Hunt 5 Runing Moose", guiSkin.customStyles [5]);
				}
				
				if (Application.loadedLevel == 10||Application.loadedLevel == 22||Application.loadedLevel == 34) {
					GUI.Label (new Rect (Screen.width * 0.07f, Screen.height * .7f, Screen.width * .5f, Screen.height * .5f), " Hunt 10 Running Deers", guiSkin.customStyles [5]);
				}
				
				if (Application.loadedLevel == 11||Application.loadedLevel == 23||Application.loadedLevel == 35) {
					GUI.Label (new Rect (Screen.width * 0.1f, Screen.height * .7f, Screen.width * .5f, Screen.height * .5f), "Hunt 10 Runing Moose", guiSkin.customStyles [5]);
				}
				
				if (Application.loadedLevel == 12||Application.loadedLevel == 24||Application.loadedLevel == 36) {
					GUI.Label (new Rect (Screen.width * 0.1f, Screen.height * .7f, Screen.width * .5f, Screen.height * .5f), "Hunt 3 Deers by Headshot", guiSkin.customStyles [5]);
				}
				
				if (Application.loadedLevel == 13 ||Application.loadedLevel == 25||Application.loadedLevel == 37) { 
					GUI.Label (new Rect (Screen.width * 0.1f, Screen.height * .7f, Screen.width * .5f, Screen.height * .5f), "Hunt 4 Beers by Headshot", guiSkin.customStyles [5]);
				}
				
			}
		}
		
		
		
	}
		
		/// <summary>
		/// Delay is the Invoke target of the win check. It only raises the static clear flag, and
		/// OnGUI acts on that flag in its next pass.
		/// </summary>
		void Delay() {
		clear = true;
		
		}
		
		/// <summary>
		/// Hide_Indicate sets indicate to false and changes nothing else.
		/// </summary>
		void Hide_Indicate() {
		indicate = false;
		}
		
		
		/// <summary>
		/// blood is the Invoke target of the attacker-flag check and turns on the full-screen
		/// overlay.
		/// </summary>
		void blood()
		{
		bloodshow=true;
		
		}
		
		/// <summary>
		/// Health is invoked about a second after the overlay shows. Setting the static
		/// attckedfailed sends OnGUI into the failure block, and in this class only Start lowers it
		/// again.
		/// </summary>
		void Health()
		{
		attckedfailed=true;
		}
		
		
	

	
	/// <summary>
	/// Reloads the current build index; the new instance runs Start again, which resets the shared
	/// statics.
	/// </summary>
	void Level_loaddelay()
	{
		Application.LoadLevel (Application.loadedLevel);
	}
	
	/// <summary>
	/// Loads build index 1, the same scene that menu_button opens.
	/// </summary>
	void menu_Load()
	{
		Application.LoadLevel (1);
	}
	
	
	/// <summary>
	/// Resume_button undoes the pause path: it hides the pause screen, re-enables the three
	/// controllers and the timer, shows the crosshair and lowers isRedarShowing. It also resets
	/// deathads, so the next pause, failure or clear writes its ad key again.
	/// </summary>
	public void Resume_button()
	{
		showcross = true;
		GetComponent<AudioSource> ().PlayOneShot (audio, 1);
		pausescreen.SetActive(false);

		
		deathads = true;

		isPause = false;
		// With isPause false, the unpaused branch runs on the next pass and keeps Pause_button and
		// input on from then on.
		Pause_button = true;
		fcontroller.enabled = true;
		fpinputcontroller.enabled = true;
		gunhandle.enabled = true;
		isRedarShowing = false;
		timer.enabled = true;



	}
	
	/// <summary>
	/// Plays the click and reloads the current scene. The reload gives fresh instance fields and
	/// Start resets the statics, so the mission starts again from the briefing.
	/// </summary>
	public void Restart_button()
	{
		GetComponent<AudioSource> ().PlayOneShot (audio, 1);
		Application.LoadLevel (Application.loadedLevel);
	}
	
	
	/// <summary>
	/// Plays the click and loads build index 1.
	/// </summary>
	public void menu_button()
	{
		GetComponent<AudioSource> ().PlayOneShot (audio, 1);
		Application.LoadLevel (1);
	}
	
	/// <summary>
	/// Loads the next build index. For example, clearing scene 13 and pressing this loads 14, which
	/// starts the second block with the first mission's briefing text.
	/// </summary>
	public void next_button()
	{
		GetComponent<AudioSource> ().PlayOneShot (audio, 1);
		
		Application.LoadLevel (Application.loadedLevel + 1);
		
		
	}

	void scorecounter()
	{
		
	}

	/// <summary>
	/// A coroutine that sets the large activity indicator style, starts the Handheld indicator and
	/// then yields a single WaitForSeconds(0) before ending. It runs only when started through
	/// StartCoroutine.
	/// </summary>
	IEnumerator Load()
	{
		Handheld.SetActivityIndicatorStyle (AndroidActivityIndicatorStyle.Large);
		Handheld.StartActivityIndicator ();
		yield return new WaitForSeconds (0f);


	}
	

}
