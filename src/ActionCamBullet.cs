/*
 * Drives a slow-motion bullet toward the raycast hit that SetDistance supplies. Start cuts the
 * global time scale, and Update adds up the distance moved each frame and compares it with the
 * target distance. At 5 units it speeds time up and then eases it toward 0.33; at 6 units out it
 * spawns a hidden style camera; at 2.5 units out it freezes the bullet; on arrival it kills the
 * target. An outside call to AddForceAgain releases the frozen bullet, pushes it every frame and
 * shows the style camera.
 */
using UnityEngine;

public class ActionCamBullet : MonoBehaviour {

	public GameObject styleCam;
	public GameObject bulletSpark;
	public GameObject hitEffect;
	public AudioClip bulletTimeFX;
	public AudioClip bulletHitFX;
	public AudioClip Head_Shot;
	private GameObject style;

	private float targetDistance;
	private float distanceCovered;
	private float bulletFirstDist;

	private RaycastHit target;

	private Vector3 currentPos;
	private Vector3 prevPos;
	private Vector3 lerpCurrentPos;
	private Vector3 lerpPrevPos;

	private bool stopBulletEff;
	private bool addforce; 
	private bool NlerpTime;
	private bool enableLerping;
	private bool newCam; 
	private bool dead;

	/// <summary>
	/// Shared by every instance; it is true from Start until the hit frame.
	/// </summary>
	public static bool activecam;
	
	public Renderer trail;
	
	void Start()
	{
		trail.enabled = true;
		activecam = true;
		// fixedDeltaTime follows the time scale so physics still steps about every 0.02 real
		// seconds.
		Time.timeScale = Time.timeScale / 15;
		Time.fixedDeltaTime = 0.02F * Time.timeScale;

		distanceCovered = 0.0f;
		bulletFirstDist = 5.0f;
		
		currentPos = transform.position;
		prevPos = transform.position;

		lerpCurrentPos = Vector3.zero;
		lerpPrevPos = Vector3.zero;

		newCam = false;
		stopBulletEff = false;
		addforce = false;
		NlerpTime = false;
		enableLerping = false;
		dead = false;
		 
		transform.FindChild("Player Bullet M24 Gun").GetComponent<AudioSource>().PlayOneShot(bulletTimeFX);

		GameObject spark = Instantiate(bulletSpark,new Vector3(transform.position.x,transform.position.y,transform.position.z - 2.5f),transform.rotation) as GameObject;
		Destroy(spark,2);
	}

	void StopBullet()
	{
		GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezeRotation;
	}

	void ReleaseBullet()
	{
		GetComponent<Rigidbody>().constraints = RigidbodyConstraints.None;
	}

	/// <summary>
	/// Moves the time scale toward 0.33 by the share of the remaining distance covered since the
	/// last call. With scale 1.33, 10 units left and 1 unit moved, vel is 0.9 and the scale becomes
	/// 1.0 × 0.9 + 0.33 = 1.23. A step at least as long as the remaining distance counts as 0 and
	/// leaves the scale unchanged.
	/// </summary>
	void NegativeTimeLerp(float distanceToTarget)
	{
		lerpCurrentPos = transform.position;

		float vel;

		float distanceLerped = Vector3.Distance(lerpPrevPos,lerpCurrentPos);

		if(distanceLerped >= distanceToTarget)
		{
			distanceLerped = 0.0f;
		}

		vel = (distanceToTarget - distanceLerped) / distanceToTarget;

		Time.timeScale = (Time.timeScale - 0.33f) * vel + 0.33f;
		Time.fixedDeltaTime = 0.02F * Time.timeScale;

		lerpPrevPos = transform.position;
	}
	 
	void Update()
	{

		currentPos = transform.position;
		distanceCovered += Vector3.Distance(currentPos,prevPos); // Update distance covered
		
		if(distanceCovered >= bulletFirstDist && !enableLerping) // Enable Lerping after 5 metres
		{
			// The net scale is now 20/15 of its value before Start, and the ease-down begins from
			// here.
			Time.timeScale = Time.timeScale * 20;
			Time.fixedDeltaTime = 0.02F * Time.timeScale;
			enableLerping = true;
			NlerpTime = true;
		}
		
		if(distanceCovered >= targetDistance - 2.5f && !stopBulletEff) // Stop Bullet bewteen 2.5 metres of target
		{
			StopBullet();
			stopBulletEff = true;
			NlerpTime = false;
			
			GetComponentInChildren<ActionCam>().SetRotate(true);
		}
		
		if(distanceCovered >= targetDistance - 6 && !newCam) // Start new camera 6 metres before hitting
		{
			NewCam();
			newCam = true;
		}
		
		// The hit block relies on style being set, and it always is: the 6-unit check above passes
		// no later than the same frame.
		if(distanceCovered >= targetDistance && !dead) // If bullet travels the distance toward target
		{
			GameObject hitspark = Instantiate(hitEffect,new Vector3(target.point.x, target.point.y - 0.5f, target.point.z),transform.rotation) as GameObject;
			transform.FindChild("Player Bullet M24 Gun").GetComponent<AudioSource>().PlayOneShot(Head_Shot);
			target.transform.root.GetComponent<DamageManager>().Dead1();
			dead = true;
			activecam=false;
			style.GetComponent<CameraShake>().Shake();
			trail.enabled = false;
			Destroy(hitspark,2);
			Invoke("CallKillCam",0.5f);
		}
		else
		{
			prevPos = transform.position;
		}

		if(NlerpTime)
		{
			NegativeTimeLerp(targetDistance - distanceCovered - 2.5f);
			if(Time.timeScale <= 0.33f)
			{
				NlerpTime = false;
			}
		}

		if(addforce)
		{
			GetComponent<Rigidbody>().AddForce(transform.forward * 1000);
		}
	}

	/// <summary>
	/// Must run before the bullet's first Update; with targetDistance left at 0, every threshold
	/// fires on that frame.
	/// </summary>
	public void SetDistance(RaycastHit hit)
	{
		targetDistance = hit.distance;
		target = hit;
	}

	/// <summary>
	/// Invoked 0.5 s after the hit. Disabling the component stops Update until the delayed Destroy
	/// removes the object.
	/// </summary>
	void CallKillCam()
	{
		gameObject.GetComponentInChildren<ActionCam>().KillCam(style);
		Destroy(gameObject,0.1f);
		enabled = false;
	}
	
	public void AddForceAgain()
	{
		ReleaseBullet();
		addforce = true;
		StyleCamActive();
	}

	public void StyleCamActive()
	{
		style.GetComponent<Camera>().enabled = true;
	}
	
	void NewCam()
	{
		style =  Instantiate(styleCam,transform.TransformPoint(GameObject.FindWithTag("Player_Bullet_Camera").transform.localPosition),GameObject.FindWithTag("Player_Bullet_Camera").transform.localRotation) as GameObject;
		style.GetComponent<Camera>().enabled = false;
		style.transform.forward = GameObject.FindWithTag("Player_Bullet_Camera").transform.forward;
	}
}
