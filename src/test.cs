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
			// Guarded by level because asyn stays null until the button starts loading.
			progress = asyn.progress;
			GUI.DrawTexture(new Rect(Screen.width*0.65f,Screen.height*0.485f,Screen.width*0.3f,Screen.height*0.07f),bar);
			// Fixed 815-pixel fill: progress 0.5 draws 407.5 wide.
			GUI.DrawTexture(new Rect(Screen.width*0.655f,Screen.height*0.5f,(815.0f)*Mathf.Clamp01(progress),Screen.height*0.06f),progressBar);
	
		}
		
		
		//PLAY
		if (GUI.Button(new Rect(Screen.width*0.76f,Screen.height*0.905f,Screen.width*0.175f,Screen.height*0.08f),string.Empty,guiSkin.customStyles[6]))
		{
			asyn=Application.LoadLevelAsync(1);
			level=true;
		}
	

	}
	
}
