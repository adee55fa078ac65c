/*
 * Loops the idle clip with Animal_attack disabled until the static FPSInputController.attack is
 * set. The alarm clip then plays once, and Delay sets bhago two seconds later, which stops idle
 * and enables the attack. The logic sits in OnGUI, so it runs once per GUI event.
 */
using UnityEngine;


public class Active_Wolf : MonoBehaviour {

    public Transform animal;

  
    public AnimationClip idle;
    public AnimationClip alarm_anim;

    public bool bhago;

    public Animal_attack animal_attack;

    public bool anim_palyed = true;

	void Start () 
    {

        animal = this.gameObject.transform;

        // An Animal_attack must be on the same GameObject; without it, the next line throws.
        animal_attack = this.GetComponent<Animal_attack>();

        animal_attack.enabled = false;

        animal.GetComponent<Animation>()[idle.name].wrapMode = WrapMode.Loop;
        GetComponent<Animation>().Play(idle.name);

	}
	
	void Update () 
    {

	}
	void OnGUI () 
    {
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
