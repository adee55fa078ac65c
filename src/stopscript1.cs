/*
 * Each frame, turns off the AI_Stag and NavMeshAgent components on this object while
 * ActionCamBullet.activecam is true, and turns them back on otherwise.
 */
using UnityEngine;

public class stopscript1 : MonoBehaviour {
	
	public AI_Stag enemy;
	public NavMeshAgent nav;
		void Start () {
	enemy =GetComponent<AI_Stag>();
	nav = GetComponent<NavMeshAgent>();
	
	}
	
	void Update () {
	if(ActionCamBullet.activecam)
	{
	enemy.enabled = false;
		nav.enabled = false;
	}
		else
		{
		enemy.enabled = true;
		nav.enabled = true;
		}
	}
}
