/*
 * Pressing G sets the window to 640 by 1136 and saves a double-size screenshot.
 */
using UnityEngine;

public class takeScreenShot : MonoBehaviour
{
	private string resolution;
	
	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
		if (Input.GetKeyDown (KeyCode.G)) {
						Screen.SetResolution (640, 1136, false);
						resolution = "" + Screen.width + "X" + Screen.height;

						// The file name joins the current Screen size with a counter stored in
						// PlayerPrefs.
						Application.CaptureScreenshot (("ScreenShot-" + resolution + "-" + PlayerPrefs.GetInt ("number", 0) + ".png"), 2);
						// The counter is kept in PlayerPrefs and raised after each capture, so
						// names do not repeat across sessions.
						PlayerPrefs.SetInt ("number", PlayerPrefs.GetInt ("number", 0) + 1);

				}
	}
}
