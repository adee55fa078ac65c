using UnityEngine;

/// <summary>
/// On an animal's body collider. On the levels hunted by headshot, a shot on the body fails the level.
/// </summary>
public class Hit_Body : MonoBehaviour {

	public static bool hunt_ho_gaya;

	void Start () {
		hunt_ho_gaya = false;
	}

	/// <summary>
	/// Told by FPSInputController when a shot hits this collider. Scenes 12, 13, 24, 25, 36 and 37
	/// are the ones GamePlay briefs "by HeadShot".
	/// </summary>
	public void Hit () {
		int level = Application.loadedLevel;
		if (level == 12 || level == 13 || level == 24 || level == 25 || level == 36 || level == 37) {
			hunt_ho_gaya = true;
		}
	}
}
