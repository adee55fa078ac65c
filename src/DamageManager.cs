using UnityEngine;

/// <summary>
/// On the root of each animal that can be hunted. The bullet calls Dead1 when it reaches the animal.
/// </summary>
public class DamageManager : MonoBehaviour {

	bool dead;

	/// <summary>
	/// Counts the kill once in Hunt_Counter.enemycount, then removes the animal.
	/// </summary>
	public void Dead1 () {
		if (!dead) {
			dead = true;
			Hunt_Counter.enemycount++;
			Destroy (gameObject);
		}
	}
}
