using UnityEngine;

/// <summary>
/// The player's movement controller; GamePlay only switches it on and off.
/// </summary>
public class FPSController : MonoBehaviour {
}
