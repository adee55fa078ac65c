/*
 * Makes a lion chase the player and attack when close. Each Update checks whether the player is
 * within ActivationDistance. If so, it sets the NavMeshAgent destination and either turns and
 * moves the rigidbody toward the player, or, inside attackDist, freezes it, cross-fades the attack
 * clip and calls Attack. Attack raycasts at the player while that clip plays, and a hit on a
 * Player, MainCamera or Animal collider sets the shared isDrawBloodTexture. When the player is out
 * of range, the body is frozen in place.
 */
using UnityEngine;
using System.Collections;

public class Attack_Lion : MonoBehaviour {
	
	NavMeshAgent agent;
	public float attackDist = 5;
    public Transform player;
    public AnimationClip moveAnim;
    public AnimationClip attackAnim;
    public AnimationClip idleAnim;
	public Transform model;
    Transform _me;
    public int ActivationDistance =30;

    public Transform animalForDist;
    public Transform playerForDist;
	float tempspeed;
	public float localSpeed = 5;
	
	public static bool isEnemyHitDown;
	public Transform raypos;


    void Start () {
		// Only in level 11 are the player references found by tag; in other levels they are used
		// as assigned.
		if(Application.loadedLevel == 11)
		{
			player = GameObject.FindGameObjectWithTag("Player").transform;
			playerForDist = GameObject.FindGameObjectWithTag("Player").transform;
		}
		
		agent = GetComponent<NavMeshAgent>();
		// The flag is static, so this resets it for every lion whenever any one starts.
		isDrawBloodTexture = false;
		
		// Saved so the walking speed can be restored after an attack sets localSpeed to 0.
		tempspeed = localSpeed;
		if (!_me)
            _me = transform;
		
		model.GetComponent<Animation>()[moveAnim.name].wrapMode = WrapMode.Loop;
        model.GetComponent<Animation>().Stop(attackAnim.name);
        model.GetComponent<Animation>()[attackAnim.name].wrapMode = WrapMode.Loop;
        model.GetComponent<Animation>()[idleAnim.name].wrapMode = WrapMode.Once ;
		
		
}
	public static bool isDrawBloodTexture = false;
    void Update () {
		if (Vector3.Distance(playerForDist.position, animalForDist.position) <= ActivationDistance)
        {
            agent.SetDestination(player.position);

            // isEnemyHitDown is static, so once it is set it stops every lion from chasing.
            if (Vector3.Distance(_me.position, player.position) > attackDist && !isEnemyHitDown)
            {
				
                GetComponent<Rigidbody>().useGravity = true;
				model.GetComponent<Animation>().Stop(attackAnim.name);
                localSpeed = tempspeed;
				GetComponent<Rigidbody>().constraints = RigidbodyConstraints.None;
               
					// Turns a share of the way each frame (deltaTime × 9), then zeroes pitch and
					// roll so only the heading changes.
					_me.rotation = Quaternion.Slerp(_me.rotation, Quaternion.LookRotation(player.position - _me.position), Time.deltaTime*9);
				_me.eulerAngles = new Vector3(0, _me.eulerAngles.y, 0);
				 
				// Speed is in units per second: localSpeed 5 at a deltaTime of 0.02 moves the lion
				// 0.1 units forward.
				Vector3 forward = _me.TransformDirection(0, 0, localSpeed);
				GetComponent<Rigidbody>().MovePosition(new Vector3(GetComponent<Rigidbody>().position.x, GetComponent<Rigidbody>().position.y,GetComponent<Rigidbody>().position.z)
				                                       + forward
				                                       	* Time.deltaTime );
                model.GetComponent<Animation>().Play(moveAnim.name);
                
            }

				else if(Vector3.Distance(_me.position, player.position) <= attackDist)
            {

                // With speed at 0, the move inside Attack leaves the lion in place while it still
                // turns toward the player.
                localSpeed = 0;
				StartCoroutine(AttackAnimation());
				Attack();
								
				GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezePositionX
					| RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionZ
						| RigidbodyConstraints.FreezeRotation;
	
            }

            else
            {
                // Reached only when the lion is out of attack range but isEnemyHitDown is set.
                model.GetComponent<Animation>()[attackAnim.name].layer = -1;
                localSpeed = tempspeed;

            }

	}
		
		else
		{
			GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezePositionX
				| RigidbodyConstraints.FreezePositionY | RigidbodyConstraints.FreezePositionZ
					| RigidbodyConstraints.FreezeRotation;
			
		
		}

    }
	void Attack()
	{
		
		_me.rotation = Quaternion.Slerp(_me.rotation, Quaternion.LookRotation(player.position - _me.position), Time.deltaTime*9);
		
	
		_me.eulerAngles = new Vector3(0, _me.eulerAngles.y, 0);
		
		Vector3 forward = _me.TransformDirection(0, 0, localSpeed);
				    
		GetComponent<Rigidbody>().MovePosition(new Vector3(GetComponent<Rigidbody>().position.x, GetComponent<Rigidbody>().position.y,GetComponent<Rigidbody>().position.z)
		                                       + forward
		                                       * Time.deltaTime
		                                       );


		// Stands the capsule upright (direction 1 is the Y axis) and raises its center.
		model.GetComponent<CapsuleCollider>().direction = 1;
		Vector3 center = new Vector3(0f, 1f, 0.14f);
		model.GetComponent<CapsuleCollider>().center = center;
			if (model.GetComponent<Animation>().IsPlaying(attackAnim.name))
			{
				
				RaycastHit hit;
				
			// The ray aims straight from raypos at the player, so the first collider in the way
			// decides the result.
			Vector3 fwd = player.transform.position - raypos.position;
			
				if (Physics.Raycast(raypos.position,fwd, out hit))
					{
					
					Debug.DrawLine(transform.position, hit.collider.transform.position, Color.red);
					
					if (hit.collider.tag == "Player")
						{
						print(hit.collider.tag);
						isDrawBloodTexture = true;
						}
						
	
				else if (hit.collider.tag == "MainCamera")
						{
						print(hit.collider.tag);
						isDrawBloodTexture = true;
						
						}
						
			
						else if (hit.collider.tag == "Animal")
						{
						print(hit.collider.tag);
						isDrawBloodTexture = true;
						
						}
						
						}
					
		}
	}
	
	/// <summary>
	/// Nothing follows the wait, so the crossfade is the only effect; Update restarts this every
	/// frame while in attack range.
	/// </summary>
	IEnumerator AttackAnimation()
	{
		
		model.GetComponent<Animation>().CrossFade(attackAnim.name);
		yield return new WaitForSeconds(model.GetComponent<Animation>()[attackAnim.name].length);

	}

	void OnGUI(){
		
	}
	
	/// <summary>
	/// Plays clip from a temporary object at position with minDistance 20. It also plays the clip
	/// once at volume scale 2 on this object's own source, and destroys the temporary object after
	/// the clip's length.
	/// </summary>
	void PlayAudioClip (AudioClip clip, Vector3 position, float volume) { 
		
		GameObject go = new GameObject("One shot audio"); 
		go.transform.position = position; 
		AudioSource source = go.AddComponent<AudioSource>(); 
		source.clip = clip; 
		source.volume = volume; 
		source.minDistance = 20.0f; 
		source.Play(); 
		GetComponent<AudioSource>().PlayOneShot(clip, 2); 
		Destroy(go, clip.length); 
		
	}
}
