/*
 * Keeps a moose idling with its MooseAttack disabled until the static FPSInputController.attack is
 * set. It then plays the alarm clip once and, after two seconds, stops idle and enables the
 * attack. The checks run in OnGUI, so they repeat for every GUI event instead of once per frame.
 */
using UnityEngine;


public class ActiveMose : MonoBehaviour {

    public Transform animal;

    public AnimationClip idle;
    public AnimationClip alarm_anim;

    public bool bhago;

    public MooseAttack animal_attack;

    public bool anim_palyed = true;

    void Start()
    {

        // Both references come from this GameObject and override any Inspector assignment.
        animal = this.gameObject.transform;

        animal_attack = this.GetComponent<MooseAttack>();

        animal_attack.enabled = false;

        animal.GetComponent<Animation>()[idle.name].wrapMode = WrapMode.Loop;
        GetComponent<Animation>().Play(idle.name);
    }

    void Update()
    {

    }
	void OnGUI () {
        if (FPSInputController.attack == true)
        {
            alert();
        }
        if (bhago == true)
        {
            animal.GetComponent<Animation>().Stop(idle.name);
            animal_attack.enabled = true;

        }
	
	}

    void alert()
    {
        if (anim_palyed == true)
        {
            animal.GetComponent<Animation>()[alarm_anim.name].wrapMode = WrapMode.Once;
            GetComponent<Animation>().Play(alarm_anim.name);
            Invoke("Delay", 2);

        }
    }

    void Delay()
    {
        bhago = true;
        anim_palyed = false;

    }
}
