using UnityEngine;

/// <summary>
/// Kill count of the level, shared through a static that GamePlay and timerClass read.
/// </summary>
public class Hunt_Counter : MonoBehaviour {

	public static int enemycount;

	// Static, so each level starts its count again here.
	void Start () {
		enemycount = 0;
	}
}
