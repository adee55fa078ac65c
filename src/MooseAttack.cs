/*
 * Chases and attacks a player Transform set in the inspector, using the same distance-based states
 * as the other animal script but with no pause handling and no navigation agent. Update freezes
 * the body beyond ActivationDistance. While the player is beyond attackDist, it turns and moves
 * the body through the Rigidbody. Otherwise it calls Attack, which raycasts from raypos while the
 * attack clip plays. The static isDrawBloodTexture flag is shared by every instance and reflects
 * the latest ray hit.
 */
using System.Collections;
using UnityEngine;

public class MooseAttack : MonoBehaviour
{
	// references
	public Transform player;
	public AnimationClip moveAnim;
	public AnimationClip attackAnim;
	public AnimationClip idleAnim;
	public Transform model;
	
	/// <summary>
	/// Private and not serialized, so it is null at Start and always becomes this object's
	/// transform there.
	/// </summary>
	private Transform _me;
	public Transform animalForDist;
	public Transform playerForDist;
	private float tempspeed;
	public static bool isEnemyHitDown;
	
	/// <summary>
	/// Origin of the attack ray. It must be assigned in the inspector, along with player, model,
	/// playerForDist and animalForDist, since none of them is looked up in code.
	/// </summary>
	public Transform raypos;
	public float attackDist=5.0f;
	public int ActivationDistance=30;
	public float localSpeed = 5.0f;
	/// <summary>
	/// Attack sets this true on a Player or MainCamera hit and false on any other hit; a ray that
	/// hits nothing leaves it unchanged.
	/// </summary>
	public static bool isDrawBloodTexture = false;


    void Start()
    {
        isDrawBloodTexture = false;
        tempspeed = localSpeed;
        if (!_me)
        {
            _me = this.transform;
        }
        model.GetComponent<Animation>()[moveAnim.name].wrapMode = WrapMode.Loop;
        model.GetComponent<Animation>().Stop(attackAnim.name);
        model.GetComponent<Animation>()[attackAnim.name].wrapMode = WrapMode.Loop;
        model.GetComponent<Animation>()[idleAnim.name].wrapMode = WrapMode.Once;
    }

    /// <summary>
    /// Activation compares playerForDist with animalForDist, while the chase and attack tests
    /// compare player with this transform, so the two pairs can measure different points.
    /// </summary>
    void Update()
    {
        if (Vector3.Distance(playerForDist.position, animalForDist.position) <= this.ActivationDistance)
        {
            if (Vector3.Distance(_me.position, player.position) > attackDist && isEnemyHitDown == false)
            {
                this.GetComponent<Rigidbody>().useGravity = true;
                model.GetComponent<Animation>().Stop(attackAnim.name);
                localSpeed = tempspeed;
                this.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.None;
                _me.rotation = Quaternion.Slerp(_me.rotation, Quaternion.LookRotation(player.position - _me.position), Time.deltaTime * 9);
                _me.eulerAngles = new Vector3(0, _me.eulerAngles.y, 0);
                Vector3 direction = _me.TransformDirection(0, 0, localSpeed);
                this.GetComponent<Rigidbody>().MovePosition(new Vector3(this.GetComponent<Rigidbody>().position.x, this.GetComponent<Rigidbody>().position.y, this.GetComponent<Rigidbody>().position.z) + (direction * Time.deltaTime));
                model.GetComponent<Animation>().Play(moveAnim.name);
            }
            else if (Vector3.Distance(_me.position, player.position) <= attackDist)
            {
                localSpeed = 0.0f;
                this.StartCoroutine(AttackAnimation());
                Attack();
                this.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeRotationX | RigidbodyConstraints.FreezeRotationY | RigidbodyConstraints.FreezeRotationZ | RigidbodyConstraints.FreezePosition;
            }
            else
            {
                model.GetComponent<Animation>()[attackAnim.name].layer = -1;
                localSpeed = tempspeed;
            }
        }
        else
        {
            this.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeRotationX | RigidbodyConstraints.FreezeRotationY | RigidbodyConstraints.FreezeRotationZ | RigidbodyConstraints.FreezePosition;
        }
    }

    void Attack()
    {
        _me.rotation = Quaternion.Slerp(_me.rotation, Quaternion.LookRotation(player.position - _me.position), Time.deltaTime * 9);
        _me.eulerAngles = new Vector3(0, _me.eulerAngles.y, 0);
        Vector3 direction = _me.TransformDirection(0, 0, localSpeed);
        this.GetComponent<Rigidbody>().MovePosition(new Vector3(this.GetComponent<Rigidbody>().position.x, this.GetComponent<Rigidbody>().position.y, this.GetComponent<Rigidbody>().position.z) + (direction * Time.deltaTime));
        model.GetComponent<CapsuleCollider>().direction = 1;
        Vector3 center = new Vector3(0.0f, 1.0f, 0.14f);
        model.GetComponent<CapsuleCollider>().center = center;
        if (model.GetComponent<Animation>().IsPlaying(attackAnim.name))
        {
            // Aims from raypos rather than from the body's origin, so where raypos is placed
            // decides what the ray can reach first.
            Vector3 rayDirection = player.transform.position - raypos.position;
            RaycastHit hit;
            if (Physics.Raycast(raypos.position, rayDirection, out hit))
            {
                Debug.DrawLine(this.transform.position, hit.collider.transform.position, Color.red);
                GUI.color = new Color(1, 1, 1, 0.8f);
                if (hit.collider.tag == "Player" || hit.collider.tag == "MainCamera")
                {
                    isDrawBloodTexture = true;
                }
                else
                {
                    isDrawBloodTexture = false;
                }
            }
        }
    }

    IEnumerator AttackAnimation()
    {
        // Uses model's Animation, the same component Start configures and Attack checks with
        // IsPlaying.
        model.GetComponent<Animation>().CrossFade(attackAnim.name);
        yield return new WaitForSeconds(model.GetComponent<Animation>()[attackAnim.name].length);
    }

    void OnGUI()
    {
    }

    /// <summary>
    /// Plays the clip twice. One copy plays from a temporary object at position, which is removed
    /// after clip.length seconds. The other plays through this object's own AudioSource at volume
    /// scale 2.
    /// </summary>
    void PlayAudioClip(AudioClip clip, Vector3 position, float volume)
    {
        GameObject go = new GameObject("One shot audio");
        go.transform.position = position;
        AudioSource source = go.AddComponent<AudioSource>();
        source.clip = clip;
        source.volume = volume;
        source.minDistance = 20f;
        source.Play();
        gameObject.GetComponent<AudioSource>().PlayOneShot(clip, 2);
        Destroy(go, clip.length);
    }
}
