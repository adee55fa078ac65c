using UnityEngine;

/// <summary>
/// Camera child of a bullet. Once the bullet stops short of the target it circles it, then sends it
/// on; at the end of the kill it ends the bullet time.
/// </summary>
public class ActionCam : MonoBehaviour {

	/// <summary>
	/// Degrees per second of scaled time, so the circle slows down with the bullet time.
	/// </summary>
	public float rotateSpeed = 360.0f;
	/// <summary>
	/// Set once the kill camera has ended the bullet time.
	/// </summary>
	public bool killed;
	bool rotate;
	float angle;
	Vector3 offset;

	public void SetRotate (bool value) {
		rotate = value;
		angle = 0.0f;
		offset = transform.localPosition;
	}

	void Update () {
		if (rotate) {
			angle += rotateSpeed * Time.deltaTime;
			transform.localPosition = Quaternion.Euler (0, angle, 0) * offset;
			transform.rotation = Quaternion.LookRotation (transform.parent.position - transform.position);
			// One full circle, then the bullet is released.
			if (angle >= 360.0f) {
				rotate = false;
				transform.localPosition = offset;
				SendMessageUpwards ("AddForceAgain");
			}
		}
	}

	/// <summary>
	/// Ends the kill camera: the style camera goes and time runs at its normal rate again.
	/// </summary>
	public void KillCam (GameObject style) {
		Destroy (style);
		killed = true;
		Time.timeScale = 1.0f;
		Time.fixedDeltaTime = 0.02f;
	}

	/// <summary>
	/// A bullet that goes with its scene before the kill camera ran still ends the bullet time, so
	/// the next scene runs at the normal rate with the animals' scripts on.
	/// </summary>
	void OnDestroy () {
		if (!killed) {
			Time.timeScale = 1.0f;
			Time.fixedDeltaTime = 0.02f;
			ActionCamBullet.activecam = false;
		}
	}
}
