/*
 * Keeps an animal idling in a loop with patrolling on until the static FPSInputController.attack
 * is set. It then stops patrolling and plays the alarm clip once. Two seconds later it stops idle
 * and enables Animal_attack on every frame from then on.
 */
using UnityEngine;

using UnityEngine.SceneManagement;


public class ActivationDistance : MonoBehaviour {
    public Transform animal;

    public AnimationClip idle;
    public AnimationClip alarm_anim;

    public bool bhago;

    public Animal_attack animal_attack;
    public PatrolBehavior patrolling;

    public bool anim_palyed = true;

    void Start()
    {
        animal_attack.enabled = false;

        patrolling.enabled = true;
        animal.GetComponent<Animation>()[idle.name].wrapMode = WrapMode.Loop;
        GetComponent<Animation>().Play(idle.name);

    }

	void Update () {
        if (FPSInputController.attack)
        {
            awake();
        }
		if(bhago)
        {
            animal.GetComponent<Animation>().Stop(idle.name);
            animal_attack.enabled = true;
        }
	}

    void awake()
    {
        if (anim_palyed == true)
        {
            patrolling.enabled = false;
            animal.GetComponent<Animation>()[alarm_anim.name].wrapMode = WrapMode.Once;
            GetComponent<Animation>().Play(alarm_anim.name);
            // The two-second wait gives the alarm clip time to play before the attack behaviour
            // takes over.
            Invoke("Delay", 2);

        }
    }

    void Delay ()
    {
        bhago = true;
        anim_palyed = false;
        
    }




}
