/*
 * Each frame, turns off the MooseAttack component on this object while ActionCamBullet.activecam
 * is true.
 */
using UnityEngine;

public class stop_MooseAttack : MonoBehaviour {
	
	public MooseAttack attack;
	public NavMeshAgent nav;
			
	void Start () {
		attack =GetComponent<MooseAttack>();
		nav = GetComponent<NavMeshAgent>();
	}
	
	void Update () {
		if(ActionCamBullet.activecam)
		{
			attack.enabled = false;
		}

	}
}
