/*
 * Plays a deer's default clip once at start. When the static FPSInputController.attack turns true,
 * the deer plays its alarm clip and starts fleeing a second later. While fleeing, it sends the
 * NavMeshAgent to destination every frame and loops the run clip, then switches to a looped idle
 * once it is within 0.5 units.
 */
using UnityEngine;
using UnityEngine.UI;

using UnityEngine.SceneManagement;

public class AI_Deer : MonoBehaviour
{
    public Transform animal;
    public Transform destination;

    public AnimationClip run;
    public AnimationClip idle;
    public AnimationClip default_anim;
    public AnimationClip alarm_anim;

    private NavMeshAgent agent;

    /// <summary>
    /// Delay sets this to true, and nothing in this class clears it.
    /// </summary>
    public bool bhago;
    public bool anim_palyed = true;



    void Start()
    {

        animal.GetComponent<Animation>()[default_anim.name].wrapMode = WrapMode.Once;
        GetComponent<Animation>().Play(default_anim.name);
        agent = GetComponent<NavMeshAgent>();

    }

	void Update () 
    {
        if (FPSInputController.attack)
        {
            awake();
        }
        if (bhago)
        {
            float dist = Vector3.Distance(destination.position, transform.position);

            // Within 0.5 units it stands idle; further away it runs on.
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

    void awake()
    {
        if (anim_palyed == true)
        {
            animal.GetComponent<Animation>()[alarm_anim.name].wrapMode = WrapMode.Once;
            GetComponent<Animation>().Play(alarm_anim.name);
            // Invoke calls Delay by name after one second, which lets the alarm clip play before
            // running starts.
            Invoke("Delay", 1);
        }
    }

    void Delay ()
    {
        bhago = true;
        anim_palyed = false;
        
    }



	}
