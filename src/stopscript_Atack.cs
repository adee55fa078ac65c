/*
 * Each frame, pauses this object's Animal_attack and NavMeshAgent components while
 * ActionCamBullet.activecam is true and resumes them otherwise.
 */
using UnityEngine;

public class stopscript_Atack : MonoBehaviour {
	
	public Animal_attack attack;
	public NavMeshAgent nav;
			
	void Start () {
		attack =GetComponent<Animal_attack>();
		nav = GetComponent<NavMeshAgent>();
	}
	
	/// <summary>
	/// Both flags are written every frame, so this overrides any other script that toggles them.
	/// </summary>
	void Update () {
		if(ActionCamBullet.activecam)
		{
			attack.enabled = false;
			nav.enabled = false;
		}
		else
		{
			attack.enabled = true;
			nav.enabled = true;
		}
	}
}
