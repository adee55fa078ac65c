/*
 * Drives an animal that chases and attacks the object tagged Player. Start finds the GamePlay
 * object and the player, sets animation wrap modes and stores the starting speed. Update then
 * picks a state each frame from distances. When paused or farther than ActivationDistance, the
 * animal is frozen. Beyond attackDist it chases, using both a NavMeshAgent destination and direct
 * Rigidbody moves. Within attackDist it attacks: Attack raycasts toward the player while the
 * attack clip plays and raises the static isDrawBloodTexture flag, which every instance shares.
 */
using System;
using System.Collections;
using UnityEngine;

public class Animal_attack : MonoBehaviour
{
    public NavMeshAgent agent;
    public float healthreduce;
    [HideInInspector]
    public Transform player;
    public AnimationClip moveAnim;
    public AnimationClip attackAnim;
    public AnimationClip idleAnim;
    public Transform model;
    private Transform _me;
    public Transform animalForDist;
    [HideInInspector]
    public Transform playerForDist;
    private float tempspeed;
    /// <summary>
    /// Static, so a value set through any instance applies to every Animal_attack; while it is true
    /// the chase branch is skipped even when the player is out of attack range.
    /// </summary>
    public static bool isEnemyHitDown;
    private GamePlay graphics;
    public float attackDist = 5.0f;
    public int ActivationDistance = 30;
    public float localSpeed = 5.0f;
    /// <summary>
    /// Static and shared by every instance; each instance's Start sets it back to false, and Attack
    /// sets it to true.
    /// </summary>
    public static bool isDrawBloodTexture = false;
    /// <summary>
    /// Throws if no object is tagged Player, because FindGameObjectWithTag then returns null before
    /// .transform is read. model and animalForDist are overwritten with this object's own
    /// transform, so inspector values for them are ignored.
    /// </summary>
    void Start()
    {
        graphics = UnityEngine.Object.FindObjectOfType<GamePlay>();
        player = GameObject.FindGameObjectWithTag("Player").transform;
        playerForDist = GameObject.FindGameObjectWithTag("Player").transform;
        this.model = this.gameObject.transform;
        animalForDist = this.gameObject.transform;
        agent = this.gameObject.transform.GetComponent<NavMeshAgent>();
        isDrawBloodTexture = false;
        // Keeps the configured speed so the chase branch can restore it after the attack branch
        // zeroes localSpeed.
        tempspeed = localSpeed;
        if (!_me)
        {
            _me = this.transform;
        }
        model.GetComponent<Animation>()[moveAnim.name].wrapMode = WrapMode.Loop;
        model.GetComponent<Animation>().Stop(attackAnim.name);
        // Because the attack clip loops, IsPlaying in Attack stays true while it runs, so the
        // raycast repeats every frame the player is in range.
        model.GetComponent<Animation>()[attackAnim.name].wrapMode = WrapMode.Loop;
        model.GetComponent<Animation>()[idleAnim.name].wrapMode = WrapMode.Once;
    }

    void Update()
    {
        // Pausing stops the agent and freezes the body; the agent resumes on the first unpaused
        // frame.
        if (graphics.isPause == false)
        {
            agent.Resume();
            if (Vector3.Distance(playerForDist.position, animalForDist.position) <= this.ActivationDistance)
            {
                agent.SetDestination(player.position);
                if (Vector3.Distance(_me.position, player.position) > attackDist && isEnemyHitDown == false)
                {
                    this.GetComponent<Rigidbody>().useGravity = true;
                    model.GetComponent<Animation>().Stop(attackAnim.name);
                    localSpeed = tempspeed;
                    this.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.None;
                    // With Time.deltaTime * 9 at 60 frames per second, t is about 0.15, so each
                    // frame turns roughly 15% of the remaining angle. The next line zeroes pitch
                    // and roll so the animal stays upright.
                    _me.rotation = Quaternion.Slerp(_me.rotation, Quaternion.LookRotation(player.position - _me.position), Time.deltaTime * 9);
                    _me.eulerAngles = new Vector3(0, _me.eulerAngles.y, 0);
                    // This is local forward scaled by localSpeed. At 5 units per second and a 0.02
                    // second frame, the body advances 0.1 units.
                    Vector3 direction = _me.TransformDirection(0, 0, localSpeed);
                    this.GetComponent<Rigidbody>().MovePosition(new Vector3(this.GetComponent<Rigidbody>().position.x, this.GetComponent<Rigidbody>().position.y, this.GetComponent<Rigidbody>().position.z) + (direction * Time.deltaTime));
                    model.GetComponent<Animation>().Play(moveAnim.name);
                }
                else if (Vector3.Distance(_me.position, player.position) <= attackDist)
                {
                    // Zeroed before Attack so its MovePosition step adds no displacement, and only
                    // the turn toward the player takes effect.
                    localSpeed = 0.0f;
                    // A new coroutine starts every frame the player is in range, and each one
                    // cross-fades to the attack clip.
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
        else
        {
            agent.Stop();
            this.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeRotationX | RigidbodyConstraints.FreezeRotationY | RigidbodyConstraints.FreezeRotationZ | RigidbodyConstraints.FreezePosition;
        }
    }

    void Attack()
    {
        _me.rotation = Quaternion.Slerp(_me.rotation, Quaternion.LookRotation(player.position - _me.position), Time.deltaTime * 9);
        _me.eulerAngles = new Vector3(0, _me.eulerAngles.y, 0);
        Vector3 direction = _me.TransformDirection(0, 0, localSpeed);
        this.GetComponent<Rigidbody>().MovePosition(new Vector3(this.GetComponent<Rigidbody>().position.x, this.GetComponent<Rigidbody>().position.y, this.GetComponent<Rigidbody>().position.z) + (direction * Time.deltaTime));
        // Direction 1 is the Y axis, so the capsule stands upright.
        model.GetComponent<CapsuleCollider>().direction = 1;
        Vector3 center = new Vector3(0.0f, 1.0f, 0.14f);
        model.GetComponent<CapsuleCollider>().center = center;
        if (model.GetComponent<Animation>().IsPlaying(attackAnim.name))
        {
            Vector3 rayDirection = player.transform.position - this.transform.position;
            RaycastHit hit;
            // Only the first collider along the ray counts, so an object between the animal and
            // the player stops the ray; the flag is set only if that object has one of the listed
            // tags.
            if (Physics.Raycast(this.transform.position, rayDirection, out hit))
            {
                Debug.DrawLine(this.transform.position, hit.collider.transform.position, Color.red);
                if (hit.collider.tag == "Player" || hit.collider.tag == "MainCamera" || hit.collider.tag == "Animal")
                {
                    Debug.Log(hit.collider.tag);
                    isDrawBloodTexture = true;
                }
            }
        }
    }

    IEnumerator AttackAnimation()
    {
        gameObject.GetComponent<Animation>().CrossFade(attackAnim.name);
        yield return new WaitForSeconds(gameObject.GetComponent<Animation>()[attackAnim.name].length);
    }

    void OnGUI()
    {
    }

    /// <summary>
    /// Plays the clip twice. One copy plays from a temporary object at position, which is destroyed
    /// after the clip's length. The other plays through this object's own AudioSource at volume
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
