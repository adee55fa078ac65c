/*
 * Draws a main menu with immediate-mode GUI. A title page and an area-selection page switch
 * through the titlePage and areaPage flags, and music and sound panels lay on/off toggles stored
 * in PlayerPrefs over them. Start shows Menu, hides gun, rewrites the Lock keys and sets MusicOn
 * and SoundOn to "True" or "False"; Update then turns MusicOn into the global listener volume
 * every frame. Choosing an area sets one of snow, desert or green to 1, activates gun and
 * deactivates Menu. Escape sets the static isQuit, which replaces the menu with a quit
 * confirmation.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


public class A : MonoBehaviour {


	[HideInInspector]
	public AudioSource music;


	int desert;
	int green;
	int snow;
	/// <summary>
	/// The attribute covers every field in the declaration below, so all four textures stay public
	/// but are hidden in the Inspector.
	/// </summary>
	[HideInInspector]

	public Texture sound,music1,debutton,demusic;
 	public GUISkin guiSkin;




	public bool issetting;
	public Texture Name,BG;
	public Texture texQuit;
	public Texture bar,upbar;
	public Texture  SoundBg,lowSound,highSound, GunBg,GMBoard;




	public Texture line;
	public Texture season;

	bool soundCotroll;
	bool musicPanel;
	bool soundPanel;

	bool titlePage;
	bool areaPage;
	float fadeSpeed = 0.5f;
	private bool menu = true;

	public GameObject Menu;

	public GameObject gun;
	bool mc1;

	/// <summary>
	/// Static, so every A shares it and it keeps its value across scene loads; here only Escape
	/// sets it and only the No button clears it.
	/// </summary>
	public static bool isQuit=false;
	void Awake()
	{


	}
	void Start()
	{

		Menu.SetActive (true);
		titlePage = true;
		areaPage = false;
		gun.SetActive(false);
		// Every Lock key is written on each Start, so values saved in an earlier run do not
		// survive reaching this menu.
		PlayerPrefs.SetInt ("Lock1", 1);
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
		PlayerPrefs.SetInt ("Lock9", 0);
		// A missing key reads as an empty string, which is not "False", so a first run stores
		// "True"; only an explicit "False" is kept. SoundOn below follows the same rule.
		if (PlayerPrefs.GetString ("MusicOn") == "False") {
			PlayerPrefs.SetString ("MusicOn", "False");
			PlayerPrefs.Save ();
		} else {
			PlayerPrefs.SetString ("MusicOn", "True");
			PlayerPrefs.Save ();
		}
		if (PlayerPrefs.GetString ("SoundOn") == "False") {
			PlayerPrefs.SetString ("SoundOn", "False");
			PlayerPrefs.Save ();
		} else {
			PlayerPrefs.SetString ("SoundOn", "True");
			PlayerPrefs.Save ();
		}

	}

	/// <summary>
	/// AudioListener.volume is global, so a MusicOn of "False" silences everything the listener
	/// hears. A stored value other than "True" or "False" leaves the volume unchanged. Toggles made
	/// in the music panel take effect here on the next frame.
	/// </summary>
	void Update()
	{
		if (PlayerPrefs.GetString ("MusicOn") == "True") {
			PlayerPrefs.SetString ("MusicOn", "True");

			AudioListener.volume = 1f;
		}
		if (PlayerPrefs.GetString ("MusicOn") == "False") {
			AudioListener.volume = 0;
		}
	}


	/// <summary>
	/// Unity can call this several times per frame, once per GUI event. GUI.Button returns true
	/// only on the event that completes a click, so each click changes the page flags once.
	/// </summary>
	void OnGUI()
	{
		GUI.skin = guiSkin;
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			isQuit=true;
		}
		if (isQuit==false) {
			
			if (titlePage) {
				
				// Rects are fractions of the screen. On 1920x1080 this one sits at 48,81 with size
				// 960x756, so the layout scales with resolution.
				GUI.DrawTexture (new Rect(Screen.width*0.025f,Screen.height*0.075f,Screen.width*0.5f,Screen.height*0.7f), Name);
				GUI.DrawTexture (new Rect(Screen.width*0.75f,Screen.height*0f,Screen.width*0.3f,Screen.height*0.25f), upbar);

				GUI.DrawTexture (new Rect(Screen.width*0f,Screen.height*0.85f,Screen.width*1f,Screen.height*0.15f), bar);



				// customStyles is indexed directly, and the highest index used is 16. The skin
				// must therefore hold at least 17 custom styles, or drawing throws.
				if (GUI.Button (new Rect(Screen.width*0.7f,Screen.height*0.875f,Screen.width*0.225f,Screen.height*0.135f),string.Empty,guiSkin.customStyles[1])) {
					areaPage =true;
					titlePage = false;
				}


				// Both panel flags can end up set. The sound block below runs first and clears
				// musicPanel, so the sound panel wins.
				if(GUI.Button(new Rect(Screen.width*0.925f,Screen.height*0.05f,Screen.width*0.06f,Screen.height*0.1f), music1,guiSkin.customStyles[5])){

					musicPanel = true;

				}
				if(GUI.Button(new Rect(Screen.width*0.85f,Screen.height*0.01f,Screen.width*0.06f,Screen.height*0.1f), sound,guiSkin.customStyles[7])){

					soundPanel = true;

				}



			}
			if (areaPage) {
				GUI.DrawTexture (new Rect(Screen.width*0f,Screen.height*0.85f,Screen.width*1f,Screen.height*0.15f), bar);


				GUI.DrawTexture (new Rect(Screen.width*0.15f,Screen.height*0.7f,Screen.width*0.7f,Screen.height*0.1f), season);

				// These three area buttons use fixed pixel sizes of 400, 200 and 300 instead of
				// screen fractions. Each one writes all three area keys, so exactly one of them is
				// 1.
				if (GUI.Button (new Rect(Screen.width*0.07f,Screen.height*0.19f,400f,400f),string.Empty,guiSkin.customStyles[14])) {
					gun.SetActive (true);
					Menu.SetActive (false);


					PlayerPrefs.SetInt ("snow",1);
					PlayerPrefs.SetInt ("desert",0);
					PlayerPrefs.SetInt ("green",0);

				}


				if (GUI.Button (new Rect(Screen.width*0.67f,Screen.height*0.19f,200f,200f),string.Empty,guiSkin.customStyles[16])) {
					gun.SetActive (true);
					Menu.SetActive (false);


					PlayerPrefs.SetInt ("desert",1);
					PlayerPrefs.SetInt ("green",0);
					PlayerPrefs.SetInt ("snow",0);


				}

				if (GUI.Button (new Rect(Screen.width*0.43f,Screen.height*0.35f,300f,300f),string.Empty,guiSkin.customStyles[15])) {
					gun.SetActive (true);
					Menu.SetActive (false);
					PlayerPrefs.SetInt ("green",1);
					PlayerPrefs.SetInt ("snow",0);
					PlayerPrefs.SetInt ("desert",0);
				}

				if (GUI.Button (new Rect(Screen.width*0.1f,Screen.height*0.875f,Screen.width*0.225f,Screen.height*0.135f),string.Empty,guiSkin.customStyles[12])) {
					titlePage = true;
					areaPage = false;



				}
			}


			// SoundBg covers the whole screen. The toggle button shares the rect of the state
			// image, so clicking the image flips SoundOn and saves it at once.
			if (soundPanel == true) {
				musicPanel = false;
				if(PlayerPrefs.GetString("SoundOn")=="True")
				{
					GUI.DrawTexture (new Rect(Screen.width*0f,Screen.height*0f,Screen.width,Screen.height), SoundBg);

					GUI.DrawTexture(new Rect(Screen.width*0.35f,Screen.height*0.25f,Screen.width*0.3f,Screen.height*0.4f), highSound);

					if (GUI.Button(new Rect(Screen.width*0.35f,Screen.height*0.25f,Screen.width*0.3f,Screen.height*0.4f), "",guiSkin.customStyles[9])) {

						PlayerPrefs.SetString("SoundOn","False");
						PlayerPrefs.Save ();

					}
				

				}
				else
				{
					GUI.DrawTexture (new Rect(Screen.width*0f,Screen.height*0f,Screen.width,Screen.height), SoundBg);
					GUI.DrawTexture(new Rect(Screen.width*0.35f,Screen.height*0.25f,Screen.width*0.3f,Screen.height*0.4f), lowSound);

					if (GUI.Button(new Rect(Screen.width*0.35f,Screen.height*0.25f,Screen.width*0.3f,Screen.height*0.4f), debutton,guiSkin.customStyles[9])) {


						PlayerPrefs.SetString("SoundOn","True");
						PlayerPrefs.Save ();
					}	  
				}

				// The close button sits in the top-left corner and measures 2.5% by 5% of the
				// screen.
				if (GUI.Button(new Rect(Screen.width*0.02f, Screen.height*0.02f , Screen.width*0.025f, Screen.height * 0.05f), "", guiSkin.customStyles[13])) {
					soundPanel = false;
				}
			}
			if (musicPanel == true) {
				soundPanel=false;
				// This panel is drawn after the title page, so it appears on top of it.
				if (PlayerPrefs.GetString ("MusicOn") == "True") {
					GUI.DrawTexture (new Rect(Screen.width*0f,Screen.height*0f,Screen.width,Screen.height), SoundBg);
					GUI.DrawTexture(new Rect(Screen.width*0.35f,Screen.height*0.25f,Screen.width*0.3f,Screen.height*0.4f), highSound);

					if (GUI.Button (new Rect(Screen.width*0.35f,Screen.height*0.25f,Screen.width*0.3f,Screen.height*0.4f), "", guiSkin.customStyles[9])) {


						PlayerPrefs.SetString ("MusicOn", "False");
						PlayerPrefs.Save ();
					}	  

				} else {
					GUI.DrawTexture (new Rect(Screen.width*0f,Screen.height*0f,Screen.width,Screen.height), SoundBg);
					GUI.DrawTexture(new Rect(Screen.width*0.35f,Screen.height*0.25f,Screen.width*0.3f,Screen.height*0.4f), lowSound);

					if (GUI.Button (new Rect(Screen.width*0.35f,Screen.height*0.25f,Screen.width*0.3f,Screen.height*0.4f), demusic, guiSkin.customStyles[9])) {


						PlayerPrefs.SetString ("MusicOn", "True");
						PlayerPrefs.Save ();
					}
				}

				if (GUI.Button(new Rect(Screen.width*0.02f, Screen.height*0.02f , Screen.width*0.025f, Screen.height * 0.05f), "", guiSkin.customStyles[13])) {
					musicPanel = false;
				}
			}



		}

		// This check is separate from the menu branch. After No clears isQuit, the menu is drawn
		// again on the next GUI pass.
		if (isQuit == true)
		{
			GUI.DrawTexture (new Rect(Screen.width*0f,Screen.height*0.85f,Screen.width*1f,Screen.height*0.15f), bar);
			GUI.DrawTexture (new Rect(Screen.width*0.025f,Screen.height*0.175f,Screen.width*0.5f,Screen.height*0.5f), texQuit);

			if (GUI.Button (new Rect(Screen.width * 0.25f, Screen.height * 0.875f, Screen.width * 0.225f, Screen.height * 0.135f),  string.Empty, guiSkin.customStyles[0]))
			{
				// Application.Quit has no effect in the Editor.
				Application.Quit();
			}

			if (GUI.Button (new Rect(Screen.width * 0.5f, Screen.height * 0.875f, Screen.width * 0.225f, Screen.height * 0.135f),  string.Empty, guiSkin.customStyles[2]))
			{
				isQuit=false;
			}
			print("Yes button clicked");

		}
	}



	/// <summary>
	/// Sets the handheld spinner style and starts the spinner. Only a
	/// Handheld.StopActivityIndicator call stops it.
	/// </summary>
	void Load()
	{
		Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.InversedSmall);
		Handheld.StartActivityIndicator();
	}


}
