/*
 * Drives a stag that loops its default clip until a chase starts, then runs its NavMeshAgent to
 * destination and idles within 0.5 units of it. It reads its pause flag from the first GamePlay
 * found in the scene. While paused, the agent stops and the Rigidbody freezes all motion;
 * otherwise the agent resumes. The chase starts when Delay, scheduled one second ahead, finds the
 * static attack flag or Lion_Alert.touched set.
 */
using UnityEngine;

using UnityEngine.SceneManagement;

public class AI_Stag : MonoBehaviour
{
    public Transform animal;
    public Transform destination;

    public AnimationClip run;
    public AnimationClip idle;
    public AnimationClip default_anim;

    bool start;

    public NavMeshAgent agent;
    private GamePlay graphics;
    // Use this for initialization
    void Start()
    {
        // A GamePlay must exist in the scene, because Update reads isPause from it every frame.
        graphics = GameObject.FindObjectOfType<GamePlay>();
        animal = this.gameObject.transform;
        animal.GetComponent<Animation>()[default_anim.name].wrapMode = WrapMode.Loop;
        this.GetComponent<Animation>().Play(default_anim.name);

        agent = this.gameObject.transform.GetComponent<NavMeshAgent>();

    }

    // Update is called once per frame
    void Update()
    {
        if (graphics.isPause == false)
        {
            agent.Resume();
            // A new Delay is queued on every unpaused frame, so the flags are checked continually
            // with a one-second lag. Nothing in this class clears start once it is set.
            Invoke("Delay", 1);
            if (start)
            {
                float dist = Vector3.Distance(destination.position, transform.position);

                if (dist < 0.5f)
                {
                    animal.GetComponent<Animation>()[idle.name].wrapMode = WrapMode.Loop;
                    GetComponent<Animation>().Play(idle.name);
                }
                else
                {
                    agent.SetDestination(destination.position);
                    animal.GetComponent<Animation>()[run.name].wrapMode = WrapMode.Loop;
                    GetComponent<Animation>().Play(run.name);
                }
            }
        }
        else
        {
            agent.Stop();
            GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeAll;
        }
    }

    void OnGUI()
    {

    }
    void Delay()
    {
        if (FPSInputController.attack == true || Lion_Alert.touched == true)
        {
            start = true;
        }
    }



}
