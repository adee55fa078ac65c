using UnityEngine;

/// <summary>
/// The player's input, which GamePlay turns off during the briefing, the pause, the fail and the
/// clear. A click or tap while it is enabled is a shot.
/// </summary>
public class FPSInputController : MonoBehaviour {

	/// <summary>
	/// Static, so the animals can read that the player has fired.
	/// </summary>
	public static bool attack;
	public GameObject bullet;
	public float bulletForce = 2000.0f;
	ActionCam shotCam;
	bool click;

	void Start () {
		attack = false;
	}

	/// <summary>
	/// A click is taken in the next frame, after GamePlay has handled its buttons. The ray follows
	/// the player's view. A hit on an animal sends a bullet at the hit point, and the
	/// bullet script of the prefab, whichever it is, takes the hit through SetDistance.
	/// </summary>
	void Update () {
		if (click) {
			attack = true;
			RaycastHit hit;
			if (Physics.Raycast (transform.position, transform.forward, out hit)) {
				Hit_Body body = hit.collider.GetComponent<Hit_Body> ();
				if (body) {
					body.Hit ();
				}
				if (hit.transform.root.GetComponent<DamageManager> ()) {
					GameObject shot = Instantiate (bullet, transform.position, Quaternion.LookRotation (hit.point - transform.position)) as GameObject;
					shot.GetComponent<Rigidbody> ().AddForce (shot.transform.forward * bulletForce);
					shot.SendMessage ("SetDistance", hit);
					shotCam = shot.GetComponentInChildren<ActionCam> ();
				}
			}
		}
		// No second bullet while a shot's bullet time runs.
		click = Input.GetMouseButtonDown (0) && !(shotCam && !shotCam.killed);
	}

	/// <summary>
	/// A click that pressed one of GamePlay's buttons turned the input off before it was taken.
	/// </summary>
	void OnDisable () {
		click = false;
	}
}
