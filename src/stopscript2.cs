/*
 * Each frame, turns off this object's Animal_attack and NavMeshAgent components while
 * ActionCamBullet.activecam is true, and turns them back on otherwise.
 */
using UnityEngine;

public class stopscript2 : MonoBehaviour {
	
	public Animal_attack enemy;
	public NavMeshAgent nav;
		void Start () {
	enemy =GetComponent<Animal_attack>();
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
