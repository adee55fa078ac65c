/*
 * Draws a two-page, sideways-scrolling mission map and loads the scene for the mission the player
 * taps. Start sets the region offset lvl from the snow, desert and green PlayerPrefs flags. OnGUI
 * then uses lvl on every call to pick which row of twelve mission buttons to draw, and it shows a
 * locked texture in place of each later button until that button's MissionN key is 1. Update turns
 * the first touch's sideways drag into scrollPosition, which OnGUI hands to the scroll view. Each
 * scene change first starts the Load coroutine, which shows the device activity indicator, and
 * then calls Application.LoadLevel.
 */
using UnityEngine;
using System.Collections;

public class scrollscreen : MonoBehaviour
{
	/// <summary>
	/// customStyles is indexed from 1 to 5, so the skin needs at least six custom styles, or
	/// indexing throws on the first OnGUI call.
	/// </summary>
	public GUISkin guiSkin;
	/// <summary>
	/// Update and OnGUI share this value: Update changes it from touch drags, and OnGUI passes it
	/// to BeginScrollView and stores what comes back.
	/// </summary>
	Vector2 scrollPosition;
	Touch touch;
	/// <summary>
	/// Region offset added to slot to get a scene index: 1, 13 or 25. If none of the three flags is
	/// 1 it stays 0, no region block in OnGUI matches, and only the backgrounds, back button and
	/// highlight markers appear.
	/// </summary>
	int lvl;

	/// <summary>
	/// bg fills the first screen-wide page of the scroll content and bg1 fills the second, starting
	/// at x = Screen.width.
	/// </summary>
	public Texture bg;
	public Texture bg1;
	/// <summary>
	/// Marker drawn just below a mission button, for hilgt1 and for each LockN key equal to 1.
	/// </summary>
	public Texture higlight;

	/// <summary>
	/// bear3, dear3, fox3 and mose3 are drawn in a locked mission's rect in place of its button, so
	/// clicking that spot does nothing.
	/// </summary>
	public Texture bear1;
	public Texture bear2;
	public Texture bear3;

	public Texture dear1;
	public Texture dear2;
	public Texture dear3;

	public Texture fox1;
	public Texture fox2;
	public Texture fox3;

	public Texture mose1;
	public Texture mose2;
	public Texture mose3;

	[HideInInspector]
	AsyncOperation sceneLoadingOperation;

	/// <summary>
	/// Filled once in Start from Mission1 to Mission16; OnGUI reads the MissionN keys from
	/// PlayerPrefs again on every call rather than from these fields.
	/// </summary>
	int mission1;
	int mission2;
	int mission3;
	int mission4;
	int mission5;
	int mission6;
	int mission7;
	int mission8;
	int mission9;
	int mission10;
	int mission11;
	int mission12;
	int mission13;
	int mission14;
	int mission15;
	int mission16;

	int mis1;
	int mis2;
	int mis3;
	int mis4;
	int mis5;
	int mis6;
	int mis7;
	int mis8;
	int mis9;
	int mis10;
	int mis11;
	int mis12;

	int mmis1;
	int mmis2;
	int mmis3;
	int mmis4;
	int mmis5;
	int mmis6;
	int mmis7;
	int mmis8;
	int mmis9;
	int mmis10;
	int mmis11;
	int mmis12;

	/// <summary>
	/// slot is the mission's number from 1 to 12 within a region, and it is added to lvl to get the
	/// scene index.
	/// </summary>
	int slot = 1;

	int hilgt;
	int hilgt2;
	int hilgt3;
	int hilgt4;
	int hilgt5;
	int hilgt6;
	int hilgt7;
	int hilgt8;
	int hilgt9;
	int hilgt10;
	int hilgt11;
	int hilgt12;
	int hilgt13;
	int hilgt14;
	int hilgt15;
	int hilgt16;
	int hilgt17;
	int hilgt18;
	/// <summary>
	/// Starts at 1, so OnGUI draws the marker under the first mission. The first LockN key found
	/// equal to 1 sets it to 2, and nothing sets it back, so from the next call on that first
	/// marker stays hidden for this component's lifetime.
	/// </summary>
	int hilgt1 = 1;


	// Use this for initialization
	void Start()
	{
		// The checks run in order, so when more than one flag is 1 the last one wins: green beats
		// desert, which beats snow. For example, snow = 1 and desert = 1 gives lvl 13.
		if (PlayerPrefs.GetInt ("snow") == 1) {
			lvl = 1;		
		}
		if (PlayerPrefs.GetInt ("desert") == 1) {
			lvl = 13;
		}
		if (PlayerPrefs.GetInt ("green") == 1) {
			lvl = 25;
		}


		mission1 = PlayerPrefs.GetInt ("Mission1"); 
		mission2 = PlayerPrefs.GetInt ("Mission2"); 
		mission3 = PlayerPrefs.GetInt ("Mission3"); 
		mission4 = PlayerPrefs.GetInt ("Mission4"); 
		mission5 = PlayerPrefs.GetInt ("Mission5"); 
		mission6 = PlayerPrefs.GetInt ("Mission6"); 
		mission7 = PlayerPrefs.GetInt ("Mission7"); 
		mission8 = PlayerPrefs.GetInt ("Mission8"); 
		mission9 = PlayerPrefs.GetInt ("Mission9");
		mission10 = PlayerPrefs.GetInt ("Mission10"); 
		mission11 = PlayerPrefs.GetInt ("Mission11"); 
		mission12 = PlayerPrefs.GetInt ("Mission12"); 
		mission13 = PlayerPrefs.GetInt ("Mission13"); 
		mission14 = PlayerPrefs.GetInt ("Mission14"); 
		mission15 = PlayerPrefs.GetInt ("Mission15"); 
		mission16 = PlayerPrefs.GetInt ("Mission16"); 
	}

	/// <summary>
	/// Unity can call OnGUI several times per frame, once for each layout, repaint or input event.
	/// Every PlayerPrefs read and button here therefore runs on each of those calls, and only
	/// scrollPosition and hilgt1 keep their values from one call to the next.
	/// </summary>
	void OnGUI ()
	{


		// The viewport is the whole screen and the content is two screens wide and one high, so
		// scrolling is sideways only, across two pages. GUIStyle.none hides both scrollbars, which
		// leaves the touch drag in Update as the way to scroll. Rects below are in content
		// coordinates, so an x of Screen.width * 1.05 lies on the second page.
		scrollPosition = GUI.BeginScrollView (new Rect (0, 0, Screen.width, Screen.height), scrollPosition, new Rect (Screen.width *0, Screen.height * 0, Screen.width *2, Screen.height), GUIStyle.none, GUIStyle.none);

		GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), bg);
		GUI.DrawTexture (new Rect (Screen.width *1, 0, Screen.width, Screen.height), bg1);

		// Back button at the bottom left of the first page, drawn whatever lvl is; it loads scene
		// index 0.
		if (GUI.Button (new Rect (Screen.width * 0.05f, Screen.height * 0.8f, Screen.width *0.22f, Screen.height *0.15f), string.Empty, guiSkin.customStyles[5])) {

			StartCoroutine (Load ());
			Application.LoadLevel (0);
		}



		// Snow Level
		slot = 1;
		// Each marker is 0.07 by 0.08 of the screen and sits right under a button. For example,
		// 0.33 of the height is the bottom edge of a top-row button placed at 0.18 with height
		// 0.15.
		if (hilgt1 == 1) {
			GUI.DrawTexture (new Rect (Screen.width *0.065f, Screen.height * 0.33f, Screen.width * 0.07f, Screen.height *0.08f), higlight);

		}
		// The LockN keys are read the same way in every region. LockN marks slot N + 1: Lock1's
		// marker at (0.21w, 0.55h) sits just under slot 2's button, which spans 0.2w across and
		// 0.4h to 0.55h. Markers alternate between the two rows and step about 0.15 of the width,
		// so Lock6 and later fall on the second page.
		if (PlayerPrefs.GetInt ("Lock1") == 1) {
			
			hilgt1 = 2;
			GUI.DrawTexture (new Rect (Screen.width *0.21f, Screen.height * 0.55f, Screen.width * 0.07f, Screen.height *0.08f), higlight);

		}

		if (PlayerPrefs.GetInt ("Lock2") == 1) {
			hilgt1 = 2;
			GUI.DrawTexture (new Rect (Screen.width *0.365f, Screen.height * 0.33f, Screen.width * 0.07f, Screen.height *0.08f), higlight);

		}

		if (PlayerPrefs.GetInt ("Lock3") == 1) {
			
			hilgt1 = 2;
			GUI.DrawTexture (new Rect (Screen.width *0.51f, Screen.height * 0.55f, Screen.width * 0.07f, Screen.height *0.08f), higlight);

		}

		if (PlayerPrefs.GetInt ("Lock4") == 1) {
			
			hilgt1 = 2;
			GUI.DrawTexture (new Rect (Screen.width *0.665f, Screen.height * 0.33f, Screen.width * 0.07f, Screen.height *0.08f), higlight);

		}

		if (PlayerPrefs.GetInt ("Lock5") == 1) {
			
			hilgt1 = 2;
			GUI.DrawTexture (new Rect (Screen.width *0.81f, Screen.height * 0.55f, Screen.width * 0.07f, Screen.height *0.08f), higlight);

		}
		if (PlayerPrefs.GetInt ("Lock6") == 1) {
			
			hilgt1 = 2;
			GUI.DrawTexture (new Rect (Screen.width *1.065f, Screen.height * 0.33f, Screen.width * 0.07f, Screen.height *0.08f), higlight);

		}
		if (PlayerPrefs.GetInt ("Lock7") == 1) {
			
			hilgt1 = 2;
			GUI.DrawTexture (new Rect (Screen.width *1.21f, Screen.height * 0.55f, Screen.width * 0.07f, Screen.height *0.08f), higlight);

		}
		if (PlayerPrefs.GetInt ("Lock8") == 1) {
			
			hilgt1 = 2;
			GUI.DrawTexture (new Rect (Screen.width *1.365f, Screen.height * 0.33f, Screen.width * 0.07f, Screen.height *0.08f), higlight);

		}
		if (PlayerPrefs.GetInt ("Lock9") == 1) {
			
			hilgt1 = 2;
			GUI.DrawTexture (new Rect (Screen.width *1.51f, Screen.height * 0.55f, Screen.width * 0.07f, Screen.height *0.08f), higlight);

		}
		if (PlayerPrefs.GetInt ("Lock10") == 1) {
			
			hilgt1 = 2;
			GUI.DrawTexture (new Rect (Screen.width *1.665f, Screen.height * 0.33f, Screen.width * 0.07f, Screen.height *0.08f), higlight);

		}
		if (PlayerPrefs.GetInt ("Lock11") == 1) {
			
			hilgt1 = 2;
			GUI.DrawTexture (new Rect (Screen.width *1.81f, Screen.height * 0.55f, Screen.width * 0.07f, Screen.height *0.08f), higlight);

		}


		// Each mission loads scene slot + lvl. Snow uses lvl 1, desert 13 and green 25, so each
		// region takes twelve consecutive indices. For example, snow mission 1 loads 2 and mission
		// 12 loads 13, desert runs 14 to 25, and green runs 26 to 37. The build settings scene
		// order must match these numbers.
		if (lvl == 1) {
			// Slot 1 has no MissionN check, so its button is always drawn. Each later slot shows a
			// button only while key MissionK is 1, with K = lvl + slot - 2. For example, snow slot
			// 2 checks Mission1, desert slot 2 checks Mission13 and green slot 12 checks
			// Mission35. Buttons alternate between y 0.18 and 0.4 and step 0.15 of the width, with
			// the first page holding slots 1 to 6 and the second page slots 7 to 12.
			if (GUI.Button (new Rect (Screen.width * 0.05f, Screen.height * 0.18f, Screen.width *0.1f, Screen.height *0.15f), string.Empty, guiSkin.customStyles[1])) {

				slot = 1;
				StartCoroutine (Load ());
				// With lvl 1 this loads scene 2.
				Application.LoadLevel (slot + lvl);


			}
														// Mose 1
			if (PlayerPrefs.GetInt ("Mission1") == 1) {
				// Style index 4 goes with the "Mose" labels, 1 with "Deer", 2 with "Bear" and 3
				// with "Fox", and each locked placeholder uses the matching *3 texture.
				if (GUI.Button (new Rect (Screen.width * 0.2f, Screen.height * 0.4f, Screen.width *0.1f, Screen.height *0.15f), string.Empty, guiSkin.customStyles[4])) {

					slot = 2;
					StartCoroutine (Load ());
					// slot is set only inside the click branch and is read straight away: 2 + 1 =
					// scene 3.
					Application.LoadLevel (slot + lvl);
					} 
				} else {
				// Locked state: the same rect gets only a texture, with no button, so it takes no
				// input.
				GUI.DrawTexture(new Rect (Screen.width *0.2f, Screen.height * 0.4f, Screen.width * 0.1f, Screen.height * 0.15f), mose3);
				}
														//Deer 1
			if (PlayerPrefs.GetInt ("Mission2") == 1) {
				if (GUI.Button (new Rect (Screen.width * 0.35f, Screen.height * 0.18f, Screen.width *0.1f, Screen.height *0.15f), string.Empty, guiSkin.customStyles[1])) {

					slot = 3;
					StartCoroutine (Load ());
					Application.LoadLevel (slot + lvl);
					} 

				} else {
				GUI.DrawTexture(new Rect (Screen.width *0.35f, Screen.height * 0.18f, Screen.width * 0.1f, Screen.height * 0.15f), dear3);
				}
														// Mose 2
			if (PlayerPrefs.GetInt ("Mission3") == 1) {
				if (GUI.Button (new Rect (Screen.width * 0.5f, Screen.height * 0.4f, Screen.width *0.1f, Screen.height *0.15f), string.Empty, guiSkin.customStyles[4])) {

						slot = 4;
					StartCoroutine (Load ());
					Application.LoadLevel (slot + lvl);
					} 

				} else {
				GUI.DrawTexture(new Rect (Screen.width *0.5f, Screen.height * 0.4f, Screen.width * 0.1f, Screen.height * 0.15f), mose3);
				}
														// Bear 1
			if (PlayerPrefs.GetInt ("Mission4") == 1) {
				if (GUI.Button (new Rect (Screen.width * 0.65f, Screen.height * 0.18f, Screen.width *0.1f, Screen.height *0.15f), string.Empty, guiSkin.customStyles[2])) {

					slot = 5;
					StartCoroutine (Load ());
					Application.LoadLevel (slot + lvl);
					} 

				} else {
				GUI.DrawTexture(new Rect (Screen.width *0.65f, Screen.height * 0.18f, Screen.width * 0.1f, Screen.height * 0.15f), bear3);
				}
														// Deer 2
			if (PlayerPrefs.GetInt ("Mission5") == 1) {
				if (GUI.Button (new Rect (Screen.width * 0.8f, Screen.height * 0.4f, Screen.width *0.1f, Screen.height *0.15f), string.Empty, guiSkin.customStyles[1])) {

					slot = 6;
					StartCoroutine (Load ());
					Application.LoadLevel (slot + lvl);
					} 

				} else {
				GUI.DrawTexture(new Rect (Screen.width *0.8f, Screen.height * 0.4f, Screen.width * 0.1f, Screen.height * 0.15f), dear3);
				}
														// Fox 1
			if (PlayerPrefs.GetInt ("Mission6") == 1) {
				if (GUI.Button (new Rect (Screen.width * 1.05f, Screen.height * 0.18f, Screen.width *0.1f, Screen.height *0.15f), string.Empty, guiSkin.customStyles[3])) {

					slot = 7;
					StartCoroutine (Load ());
					Application.LoadLevel (slot + lvl);
					} 

				} else {
				// First slot on the second page: x = 1.05 of the screen width is 0.05 past the
				// page boundary, the same offset as slot 1 on the first page.
				GUI.DrawTexture(new Rect (Screen.width *1.05f, Screen.height * 0.18f, Screen.width * 0.1f, Screen.height * 0.15f), fox3);
				}
														// Mose 3
			if (PlayerPrefs.GetInt ("Mission7") == 1) {
				if (GUI.Button (new Rect (Screen.width * 1.2f, Screen.height * 0.4f, Screen.width *0.1f, Screen.height *0.15f), string.Empty, guiSkin.customStyles[4])) {

					slot = 8;
					StartCoroutine (Load ());
					Application.LoadLevel (slot + lvl);
					} 

				} else {
				GUI.DrawTexture(new Rect (Screen.width *1.2f, Screen.height * 0.4f, Screen.width * 0.1f, Screen.height * 0.15f), mose3);
				}
														// Deer 3
			if (PlayerPrefs.GetInt ("Mission8") == 1) {
				if (GUI.Button (new Rect (Screen.width * 1.35f, Screen.height * 0.18f, Screen.width *0.1f, Screen.height *0.15f), string.Empty, guiSkin.customStyles[1])) {

					slot = 9;
					StartCoroutine (Load ());
					Application.LoadLevel (slot + lvl);

					} 

				} else {
				GUI.DrawTexture(new Rect (Screen.width *1.35f, Screen.height * 0.18f, Screen.width * 0.1f, Screen.height * 0.15f), dear3);
				}
														// Mose 4
			if (PlayerPrefs.GetInt ("Mission9") == 1) {
				// slot is set before the button here, but it is only read when the button is
				// clicked. It is also reset to 1 at the top of every OnGUI call.
				slot = 10;
				if (GUI.Button (new Rect (Screen.width * 1.5f, Screen.height * 0.4f, Screen.width *0.1f, Screen.height *0.15f), string.Empty, guiSkin.customStyles[4])) {

					
					StartCoroutine (Load ());
					// 10 + 1 = scene 11.
					Application.LoadLevel (slot + lvl);

					} 

				} else {
				GUI.DrawTexture(new Rect (Screen.width *1.5f, Screen.height * 0.4f, Screen.width * 0.1f, Screen.height * 0.15f), mose3);
				}
														// Deer 4
			if (PlayerPrefs.GetInt ("Mission10") == 1) {
				if (GUI.Button (new Rect (Screen.width * 1.65f, Screen.height * 0.18f, Screen.width *0.1f, Screen.height *0.15f), string.Empty, guiSkin.customStyles[1])) {

					slot = 11;
					StartCoroutine (Load ());
					Application.LoadLevel (slot + lvl);
					} 

				} else {
				GUI.DrawTexture(new Rect (Screen.width *1.65f, Screen.height * 0.18f, Screen.width * 0.1f, Screen.height * 0.15f), dear3);
				}
														// Bear 2
			if (PlayerPrefs.GetInt ("Mission11") == 1) {
				if (GUI.Button (new Rect (Screen.width * 1.8f, Screen.height * 0.4f, Screen.width *0.1f, Screen.height *0.15f), string.Empty, guiSkin.customStyles[2])) {

					slot = 12;
					StartCoroutine (Load ());
					// Last snow mission: 12 + 1 = scene 13, the index just before desert's first
					// scene.
					Application.LoadLevel (slot + lvl);
					} 

				} else {
				GUI.DrawTexture(new Rect (Screen.width *1.8f, Screen.height * 0.4f, Screen.width * 0.1f, Screen.height * 0.15f), bear3);
				}
		}

//Desert Level 
		if (lvl == 13) {
			// Same layout and styles as snow, with lvl 13, so slot 1 loads scene 14 and the slot
			// checks read Mission13 to Mission23.
			if (GUI.Button (new Rect (Screen.width * 0.05f, Screen.height * 0.18f, Screen.width *0.1f, Screen.height *0.15f), string.Empty, guiSkin.customStyles[1])) {

				slot = 1;
				StartCoroutine (Load ());
				Application.LoadLevel (lvl + slot);


			}
															// Mose 1
			if (PlayerPrefs.GetInt ("Mission13") == 1) {
				if (GUI.Button (new Rect (Screen.width * 0.2f, Screen.height * 0.4f, Screen.width *0.1f, Screen.height *0.15f), string.Empty, guiSkin.customStyles[4])) {

					slot = 2;
					StartCoroutine (Load ());
					// lvl + slot gives the same value as slot + lvl in the snow block: 13 + 2 =
					// scene 15.
					Application.LoadLevel (lvl + slot);
				} 
			} else {
				GUI.DrawTexture(new Rect (Screen.width *0.2f, Screen.height * 0.4f, Screen.width * 0.1f, Screen.height * 0.15f), mose3);
			}
															//Deer 1
			if (PlayerPrefs.GetInt ("Mission14") == 1) {
				if (GUI.Button (new Rect (Screen.width * 0.35f, Screen.height * 0.18f, Screen.width *0.1f, Screen.height *0.15f), string.Empty, guiSkin.customStyles[1])) {

					slot = 3;
					StartCoroutine (Load ());
					Application.LoadLevel (lvl + slot);
				} 

			} else {
				GUI.DrawTexture(new Rect (Screen.width *0.35f, Screen.height * 0.18f, Screen.width * 0.1f, Screen.height * 0.15f), dear3);
			}
															// Mose 2
			if (PlayerPrefs.GetInt ("Mission15") == 1) {
				if (GUI.Button (new Rect (Screen.width * 0.5f, Screen.height * 0.4f, Screen.width *0.1f, Screen.height *0.15f), string.Empty, guiSkin.customStyles[4])) {

					slot = 4;
					StartCoroutine (Load ());
					Application.LoadLevel (lvl + slot);
				} 

			} else {
				GUI.DrawTexture(new Rect (Screen.width *0.5f, Screen.height * 0.4f, Screen.width * 0.1f, Screen.height * 0.15f), mose3);
			}
															// Bear 1
			if (PlayerPrefs.GetInt ("Mission16") == 1) {
				if (GUI.Button (new Rect (Screen.width * 0.65f, Screen.height * 0.18f, Screen.width *0.1f, Screen.height *0.15f), string.Empty, guiSkin.customStyles[2])) {

					slot = 5;
					StartCoroutine (Load ());
					Application.LoadLevel (lvl + slot);
				} 

			} else {
				GUI.DrawTexture(new Rect (Screen.width *0.65f, Screen.height * 0.18f, Screen.width * 0.1f, Screen.height * 0.15f), bear3);
			}
															// Deer 2
			if (PlayerPrefs.GetInt ("Mission17") == 1) {
				if (GUI.Button (new Rect (Screen.width * 0.8f, Screen.height * 0.4f, Screen.width *0.1f, Screen.height *0.15f), string.Empty, guiSkin.customStyles[1])) {

					slot = 6;
					StartCoroutine (Load ());
					Application.LoadLevel (lvl + slot);
				} 

			} else {
				GUI.DrawTexture(new Rect (Screen.width *0.8f, Screen.height * 0.4f, Screen.width * 0.1f, Screen.height * 0.15f), dear3);
			}
															// Fox 1
			if (PlayerPrefs.GetInt ("Mission18") == 1) {
				if (GUI.Button (new Rect (Screen.width * 1.05f, Screen.height * 0.18f, Screen.width *0.1f, Screen.height *0.15f), string.Empty, guiSkin.customStyles[3])) {

					slot = 7;
					StartCoroutine (Load ());
					Application.LoadLevel (lvl + slot);
				} 

			} else {
				GUI.DrawTexture(new Rect (Screen.width *1.05f, Screen.height * 0.18f, Screen.width * 0.1f, Screen.height * 0.15f), fox3);
			}
															// Mose 3
			if (PlayerPrefs.GetInt ("Mission19") == 1) {
				if (GUI.Button (new Rect (Screen.width * 1.2f, Screen.height * 0.4f, Screen.width *0.1f, Screen.height *0.15f), string.Empty, guiSkin.customStyles[4])) {

					slot = 8;
					StartCoroutine (Load ());
					Application.LoadLevel (lvl + slot);
				} 

			} else {
				GUI.DrawTexture(new Rect (Screen.width *1.2f, Screen.height * 0.4f, Screen.width * 0.1f, Screen.height * 0.15f), mose3);
			}
															// Deer 3
			if (PlayerPrefs.GetInt ("Mission20") == 1) {
				if (GUI.Button (new Rect (Screen.width * 1.35f, Screen.height * 0.18f, Screen.width *0.1f, Screen.height *0.15f), string.Empty, guiSkin.customStyles[1])) {

					slot = 9;
					StartCoroutine (Load ());
					Application.LoadLevel (lvl + slot);

				} 

			} else {
				GUI.DrawTexture(new Rect (Screen.width *1.35f, Screen.height * 0.18f, Screen.width * 0.1f, Screen.height * 0.15f), dear3);
			}
															// Mose 4
			if (PlayerPrefs.GetInt ("Mission21") == 1) {
				// The value assigned here is read only if this button is clicked in this same
				// call, so 10 is the slot used: 13 + 10 = scene 23.
				slot = 10;
				if (GUI.Button (new Rect (Screen.width * 1.5f, Screen.height * 0.4f, Screen.width *0.1f, Screen.height *0.15f), string.Empty, guiSkin.customStyles[4])) {


					StartCoroutine (Load ());
					Application.LoadLevel (lvl + slot);

				} 

			} else {
				GUI.DrawTexture(new Rect (Screen.width *1.5f, Screen.height * 0.4f, Screen.width * 0.1f, Screen.height * 0.15f), mose3);
			}
															// Deer 4
			if (PlayerPrefs.GetInt ("Mission22") == 1) {
				if (GUI.Button (new Rect (Screen.width * 1.65f, Screen.height * 0.18f, Screen.width *0.1f, Screen.height *0.15f), string.Empty, guiSkin.customStyles[1])) {

					slot = 11;
					StartCoroutine (Load ());
					Application.LoadLevel (lvl + slot);
				} 

			} else {
				GUI.DrawTexture(new Rect (Screen.width *1.65f, Screen.height * 0.18f, Screen.width * 0.1f, Screen.height * 0.15f), dear3);
			}
															// Bear 2
			if (PlayerPrefs.GetInt ("Mission23") == 1) {
				if (GUI.Button (new Rect (Screen.width * 1.8f, Screen.height * 0.4f, Screen.width *0.1f, Screen.height *0.15f), string.Empty, guiSkin.customStyles[2])) {

					slot = 12;
					StartCoroutine (Load ());
					// Last desert mission: 13 + 12 = scene 25.
					Application.LoadLevel (lvl + slot);
				} 

			} else {
				GUI.DrawTexture(new Rect (Screen.width *1.8f, Screen.height * 0.4f, Screen.width * 0.1f, Screen.height * 0.15f), bear3);
			}
		}


// Green Level
		if (lvl == 25) {
			// Same layout again with lvl 25, so slot 1 loads scene 26 and the slot checks read
			// Mission25 to Mission35.
			if (GUI.Button (new Rect (Screen.width * 0.05f, Screen.height * 0.18f, Screen.width *0.1f, Screen.height *0.15f), string.Empty, guiSkin.customStyles[1])) {

				slot = 1;
				StartCoroutine (Load ());
				Application.LoadLevel (lvl + slot);


			}
				// Mose 1
			if (PlayerPrefs.GetInt ("Mission25") == 1) {
				if (GUI.Button (new Rect (Screen.width * 0.2f, Screen.height * 0.4f, Screen.width *0.1f, Screen.height *0.15f), string.Empty, guiSkin.customStyles[4])) {

					slot = 2;
					StartCoroutine (Load ());
					Application.LoadLevel (lvl + slot);
				} 
			} else {
				GUI.DrawTexture(new Rect (Screen.width *0.2f, Screen.height * 0.4f, Screen.width * 0.1f, Screen.height * 0.15f), mose3);
			}
					// Deer 1
			if (PlayerPrefs.GetInt ("Mission26") == 1) {
				if (GUI.Button (new Rect (Screen.width * 0.35f, Screen.height * 0.18f, Screen.width *0.1f, Screen.height *0.15f), string.Empty, guiSkin.customStyles[1])) {

					slot = 3;
					StartCoroutine (Load ());
					Application.LoadLevel (lvl + slot);
				} 

			} else {
				GUI.DrawTexture(new Rect (Screen.width *0.35f, Screen.height * 0.18f, Screen.width * 0.1f, Screen.height * 0.15f), dear3);
			}
					// Mose 2
			if (PlayerPrefs.GetInt ("Mission27") == 1) {
				if (GUI.Button (new Rect (Screen.width * 0.5f, Screen.height * 0.4f, Screen.width *0.1f, Screen.height *0.15f), string.Empty, guiSkin.customStyles[4])) {

					slot = 4;
					StartCoroutine (Load ());
					Application.LoadLevel (lvl + slot);
				} 

			} else {
				GUI.DrawTexture(new Rect (Screen.width *0.5f, Screen.height * 0.4f, Screen.width * 0.1f, Screen.height * 0.15f), mose3);
			}
					// Bear 1
			if (PlayerPrefs.GetInt ("Mission28") == 1) {
				if (GUI.Button (new Rect (Screen.width * 0.65f, Screen.height * 0.18f, Screen.width *0.1f, Screen.height *0.15f), string.Empty, guiSkin.customStyles[2])) {

					slot = 5;
					StartCoroutine (Load ());
					Application.LoadLevel (lvl + slot);
				} 

			} else {
				GUI.DrawTexture(new Rect (Screen.width *0.65f, Screen.height * 0.18f, Screen.width * 0.1f, Screen.height * 0.15f), bear3);
			}
					// Deer 2
			if (PlayerPrefs.GetInt ("Mission29") == 1) {
				if (GUI.Button (new Rect (Screen.width * 0.8f, Screen.height * 0.4f, Screen.width *0.1f, Screen.height *0.15f), string.Empty, guiSkin.customStyles[1])) {

					slot = 6;
					StartCoroutine (Load ());
					Application.LoadLevel (lvl + slot);
				} 

			} else {
				GUI.DrawTexture(new Rect (Screen.width *0.8f, Screen.height * 0.4f, Screen.width * 0.1f, Screen.height * 0.15f), dear3);
			}
					// Fox 1
			if (PlayerPrefs.GetInt ("Mission30") == 1) {
				if (GUI.Button (new Rect (Screen.width * 1.05f, Screen.height * 0.18f, Screen.width *0.1f, Screen.height *0.15f), string.Empty, guiSkin.customStyles[3])) {

					slot = 7;
					StartCoroutine (Load ());
					Application.LoadLevel (lvl + slot);
				} 

			} else {
				GUI.DrawTexture(new Rect (Screen.width *1.05f, Screen.height * 0.18f, Screen.width * 0.1f, Screen.height * 0.15f), fox3);
			}
					// Mose 3
			if (PlayerPrefs.GetInt ("Mission31") == 1) {
				if (GUI.Button (new Rect (Screen.width * 1.2f, Screen.height * 0.4f, Screen.width *0.1f, Screen.height *0.15f), string.Empty, guiSkin.customStyles[4])) {

					slot = 8;
					StartCoroutine (Load ());
					Application.LoadLevel (lvl + slot);
				} 

			} else {
				GUI.DrawTexture(new Rect (Screen.width *1.2f, Screen.height * 0.4f, Screen.width * 0.1f, Screen.height * 0.15f), mose3);
			}
					// Deer 3
			if (PlayerPrefs.GetInt ("Mission32") == 1) {
				if (GUI.Button (new Rect (Screen.width * 1.35f, Screen.height * 0.18f, Screen.width *0.1f, Screen.height *0.15f), string.Empty, guiSkin.customStyles[1])) {

					slot = 9;
					StartCoroutine (Load ());
					Application.LoadLevel (lvl + slot);

				} 

			} else {
				GUI.DrawTexture(new Rect (Screen.width *1.35f, Screen.height * 0.18f, Screen.width * 0.1f, Screen.height * 0.15f), dear3);
			}
					// Mose 4
			if (PlayerPrefs.GetInt ("Mission33") == 1) {
				// As in the other regions, slot is set before the button and used only if it is
				// clicked: 25 + 10 = scene 35.
				slot = 10;
				if (GUI.Button (new Rect (Screen.width * 1.5f, Screen.height * 0.4f, Screen.width *0.1f, Screen.height *0.15f), string.Empty, guiSkin.customStyles[4])) {


					StartCoroutine (Load ());
					Application.LoadLevel (lvl + slot);

				} 

			} else {
				GUI.DrawTexture(new Rect (Screen.width *1.5f, Screen.height * 0.4f, Screen.width * 0.1f, Screen.height * 0.15f), mose3);
			}
					// Deer 4
			if (PlayerPrefs.GetInt ("Mission34") == 1) {
				if (GUI.Button (new Rect (Screen.width * 1.65f, Screen.height * 0.18f, Screen.width *0.1f, Screen.height *0.15f), string.Empty, guiSkin.customStyles[1])) {

					slot = 11;
					StartCoroutine (Load ());
					Application.LoadLevel (lvl + slot);

				} 

			} else {
				GUI.DrawTexture(new Rect (Screen.width *1.65f, Screen.height * 0.18f, Screen.width * 0.1f, Screen.height * 0.15f), dear3);
			}
					// Bear 2
			if (PlayerPrefs.GetInt ("Mission35") == 1) {
				if (GUI.Button (new Rect (Screen.width * 1.8f, Screen.height * 0.4f, Screen.width *0.1f, Screen.height *0.15f), string.Empty, guiSkin.customStyles[2])) {

					slot = 12;
					StartCoroutine (Load ());
					// Last green mission: 25 + 12 = scene 37.
					Application.LoadLevel (lvl + slot);

				} 

			} else {
				GUI.DrawTexture(new Rect (Screen.width *1.8f, Screen.height * 0.4f, Screen.width * 0.1f, Screen.height * 0.15f), bear3);
			}
		}
	}
	/// <summary>
	/// Only the first touch counts. deltaPosition is its movement since the last frame, so adding
	/// up the Moved frames follows the finger. The delta is subtracted, so dragging left (negative
	/// x) raises scrollPosition.x and brings the second page into view. Vertical movement is
	/// ignored.
	/// </summary>
	void Update () {
		if(Input.touchCount > 0 ) {

			touch = Input.touches[0];

			if(touch.phase == TouchPhase.Moved) {

				scrollPosition.x -= touch.deltaPosition.x;
			}

		}

	}
	/// <summary>
	/// StartCoroutine runs this body up to its first yield before it returns, so the indicator is
	/// already started when the caller's Application.LoadLevel runs. The five-second wait does not
	/// hold the load back, because LoadLevel is called right after StartCoroutine returns.
	/// </summary>
	IEnumerator Load()
	{
		
		// The style set here is an AndroidActivityIndicatorStyle, so it sets how the indicator
		// looks on Android.
		Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.InversedLarge);
		Handheld.StartActivityIndicator();

		yield return new WaitForSeconds (5f);
	}


}
