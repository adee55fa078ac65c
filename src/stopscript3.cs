/*
 * Each frame, turns off the AI_Deer and NavMeshAgent components on this object while
 * ActionCamBullet.activecam is true, and turns them on otherwise.
 */
using UnityEngine;

public class stopscript3 : MonoBehaviour {
	
	public AI_Deer enemy;
	public NavMeshAgent nav;
		void Start () {
	enemy =GetComponent<AI_Deer>();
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
