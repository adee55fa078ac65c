/*
 * Runs a countdown that starts from the inspector's timer value and feeds a time-and-score HUD.
 * Update lowers the static myTimer while GamePlay.missionStatement is false and splits it into
 * minutes and seconds; at zero it sets isGameOver. OnGUI formats the time and, once counting has
 * begun, draws the frame, the clock and the hunt tally.
 */
using UnityEngine;

/// <summary>
/// Unity adds an AudioSource when this component is attached.
/// </summary>
[RequireComponent(typeof(AudioSource))]

public class timerClass : MonoBehaviour {

	public GUISkin guiskin; 
	
	public static float myTimer;
	public float timer;
	public Texture timerframe;
	
	
	[HideInInspector]
	public bool isGameOver;
	public static string textTime;
	int minutes;
	int seconds;

	bool isInMyTimer;//creat timer
	public AudioClip tictic;
	[HideInInspector]
	public float  minDelay = 0.08f;
	[HideInInspector]
	public float maxDelay = 0.09f;
	// Use this for initialization
	void Start () 
	{
		minutes=0;
		seconds=0;
		// The static copy lets other code read the remaining time as timerClass.myTimer.
		myTimer=timer;
	}
	
	// Update is called once per frame
	void Update () 
	{
		if(!GamePlay.missionStatement)
		{
			myTimer-=Time.deltaTime;
			isInMyTimer=true;
			
			// The float is truncated before dividing: 125.7 gives 125, so 2 minutes and 5 seconds,
			// shown as 02:05.
			minutes = (int)myTimer / 60;
			seconds = (int)myTimer % 60;
			
		}
		
		
		
		// This check runs every frame, so the clamp to zero also undoes each later subtraction.
		if(myTimer<=0.0f)
		{
			isGameOver=true;
			myTimer=0;
		}
		
	}
	
	void OnGUI ()
	{
		
		textTime = minutes.ToString("00") + ":" + seconds.ToString("00");
		
		if(!isInMyTimer)
		{
			
			GUI.Label (new Rect (Screen.width*0.0f,Screen.height*0.2f,Screen.width*0.2f,Screen.height*0.06f),string.Empty,guiskin.customStyles[5]);
			
		}
		
		
		// The first counting frame sets isInMyTimer and nothing here clears it, so the HUD stays
		// once shown.
		if(isInMyTimer)
		{
			GUI.Label (new Rect (Screen.width*0.0f,Screen.height*0.2f,Screen.width*0.2f,Screen.height*0.06f),string.Empty,guiskin.customStyles[5]);
			GUI.DrawTexture(new Rect(Screen.width*0.7f,Screen.height*0.0f,Screen.width*0.3f,Screen.height*0.15f),timerframe);
			
			GUI.Label (new Rect (Screen.width*0.825f,Screen.height*0.1f,Screen.width*0.0f,Screen.height*0.0f),textTime,guiskin.customStyles[5]);
			
			GUI.Label (new Rect (Screen.width*0.94f,Screen.height*0.1f,Screen.width*0.0f,Screen.height*0.0f),string.Empty+Hunt_Counter.enemycount,guiskin.customStyles[5]);
			GUI.Label (new Rect (Screen.width*0.95f,Screen.height*0.1f,Screen.width*0.0f,Screen.height*0.0f)," / "+GamePlay.hunt_num,guiskin.customStyles[5]);



		}
		
		
	}
}
