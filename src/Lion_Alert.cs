using UnityEngine;

/// <summary>
/// On the lion's alert trigger. Whatever enters it sets touched, which makes the stag run.
/// </summary>
public class Lion_Alert : MonoBehaviour {

	public static bool touched;

	void Start () {
		touched = false;
	}

	void OnTriggerEnter (Collider other) {
		touched = true;
	}
}
