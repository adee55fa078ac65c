using UnityEngine;

/// <summary>
/// Shakes this camera for a moment, then puts it back where it was.
/// </summary>
public class CameraShake : MonoBehaviour {

	public float shakeTime = 0.5f;
	public float amount = 0.2f;
	float left;
	Vector3 origin;

	public void Shake () {
		if (left <= 0) {
			origin = transform.localPosition;
		}
		left = shakeTime;
	}

	void Update () {
		if (left > 0) {
			left -= Time.deltaTime;
			transform.localPosition = left > 0 ? origin + Random.insideUnitSphere * amount : origin;
		}
	}
}
