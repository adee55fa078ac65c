/*
 * Keeps the Attack_Lion component off at start and turns it on once the static
 * GamePlay.missionStatement is false.
 */
using UnityEngine;

using UnityEngine.UI;

using UnityEngine.SceneManagement;

public class Activate_Lion : MonoBehaviour {
    public Attack_Lion animal;

    void Start()
    {
        animal.enabled = false;
    }

	void Update () 
    {
        if (GamePlay.missionStatement == false)
        {
            animal.enabled = true;
        }
	}
}
