/*
 * Flies a bullet in slow motion toward the raycast hit passed to SetDistance. Update sums the
 * distance moved each frame and compares it with that target distance. Past 5 units it raises the
 * time scale and eases it back toward 0.33 through NegativeTimeLerp. At 6 units out it spawns a
 * disabled style camera, at 2.5 units out it freezes the rigidbody and tells ActionCam to rotate,
 * and on arrival it kills the target and shakes the style camera. AddForceAgain unfreezes the
 * bullet, pushes it forward every frame and shows that camera.
 */
using UnityEngine;

public class PlayerBullet : MonoBehaviour {

	public GameObject styleCam;
	public GameObject bulletSpark;
	public GameObject hitEffect;
	public AudioClip bulletTimeFX;
	public AudioClip bulletHitFX;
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
	
	void Start()
	{
		// The scale is divided by 15 here and multiplied by 20 once 5 units are covered;
		// fixedDeltaTime follows so physics keeps stepping about every 0.02 real seconds.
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

		// The offset is 2.5 units along world Z, not along the bullet's facing.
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

	void NegativeTimeLerp(float distanceToTarget)
	{
		lerpCurrentPos = transform.position;

		float vel;

		float distanceLerped = Vector3.Distance(lerpPrevPos,lerpCurrentPos);

		// If the step since the last call reaches the remaining distance, it counts as 0, vel
		// becomes 1 and the scale is kept.
		if(distanceLerped >= distanceToTarget)
		{
			distanceLerped = 0.0f;
		}

		vel = (distanceToTarget - distanceLerped) / distanceToTarget;

		// Example: scale 1.33, 10 units left and 1 unit moved give vel 0.9 and a new scale of 1.0
		// × 0.9 + 0.33 = 1.23.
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
		
		if(distanceCovered >= targetDistance && !dead) // If bullet travels the distance toward target
        {
            transform.FindChild("Player Bullet M24 Gun").GetComponent<AudioSource>().PlayOneShot(bulletHitFX);
			GameObject hitspark = Instantiate(hitEffect,new Vector3(target.point.x, target.point.y - 0.5f, target.point.z),transform.rotation) as GameObject;
			
			Destroy(hitspark,2);
			// Needs a DamageManager on the root of the hit object. style is already set here
			// because NewCam's check above passes no later than this frame.
			target.transform.root.GetComponent<DamageManager>().Dead1();
			dead = true;
			
			style.GetComponent<CameraShake>().Shake();
			
			Invoke("CallKillCam",1);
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
	/// Call before the first Update; an unset targetDistance of 0 makes every threshold fire at
	/// once.
	/// </summary>
	public void SetDistance(RaycastHit hit)
	{
		targetDistance = hit.distance;
		target = hit;
	}

	/// <summary>
	/// Runs 1 s after the hit; disabling the component ends further Update calls.
	/// </summary>
	void CallKillCam()
	{
		gameObject.GetComponentInChildren<ActionCam>().KillCam(style);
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
