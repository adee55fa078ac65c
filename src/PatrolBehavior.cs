using UnityEngine;

/// <summary>
/// While enabled, walks the NavMeshAgent from one waypoint to the next, back to the first after the last.
/// </summary>
public class PatrolBehavior : MonoBehaviour {

	public Transform[] waypoints;
	int current;
	NavMeshAgent agent;

	void Start () {
		agent = GetComponent<NavMeshAgent> ();
	}

	void Update () {
		if (Vector3.Distance (transform.position, waypoints[current].position) < 0.5f) {
			current = (current + 1) % waypoints.Length;
		}
		agent.SetDestination (waypoints[current].position);
	}
}
