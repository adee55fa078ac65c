/*
 * A trigger that destroys any object tagged body, Head or Deer half a second after it enters; in
 * levels 2 and 8 it also sets the shared touched flag.
 */
using UnityEngine;

public class Destination_check : MonoBehaviour {
	
	public static bool touched;
	
	// Use this for initialization
	void Start () {
		touched = false;
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnTriggerEnter(Collider other){
		if (other.gameObject.tag == "body" || other.gameObject.tag == "Head" || other.gameObject.tag == "Deer") {
						
						if (Application.loadedLevel == 2 || Application.loadedLevel ==8){
						touched = true;
						}
			
						Destroy(other.gameObject,0.5f);
				}			
				
		
		
	}
	
}
