using UnityEngine;

/// <summary>
/// The player's gun; GamePlay only switches it on and off.
/// </summary>
public class GunHanddle : MonoBehaviour {
}
