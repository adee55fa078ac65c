/*
 * Draws a Play button; pressing it starts loading scene index 1 in the background, and a framed
 * progress bar then fills as the load advances.
 */
using UnityEngine;

public class test : MonoBehaviour {
	
	float progress;
	
	public Texture2D progressBar;
	public Texture bar;
	public GUISkin guiSkin;
	public bool level;
	AsyncOperation asyn;
	
	void  OnGUI ( )
	{
		GUI.skin = guiSkin;

			if(level)
		{
			// Reads the progress of the load that the Play button starts below.
			progress = asyn.progress;
			GUI.DrawTexture(new Rect(Screen.width*0.65f,Screen.height*0.485f,Screen.width*0.3f,Screen.height*0.07f),bar);
			// The fill grows to 0.29 of the screen's width, inside the frame's 0.3.
			GUI.DrawTexture(new Rect(Screen.width*0.655f,Screen.height*0.5f,(Screen.width*0.29f)*Mathf.Clamp01(progress),Screen.height*0.06f),progressBar);
	
		}
		
		
		//PLAY
		if (GUI.Button(new Rect(Screen.width*0.76f,Screen.height*0.905f,Screen.width*0.175f,Screen.height*0.08f),string.Empty,guiSkin.customStyles[6]))
		{
			// The scene loads without blocking, so OnGUI keeps redrawing the bar while it loads.
			asyn=Application.LoadLevelAsync(1);
			level=true;
		}
	

	}
	
}
