/*
 * Plays "open" on the door2-tagged object when anything enters the trigger.
 */
using UnityEngine;

public class door2 : MonoBehaviour {

	
	void OnTriggerEnter (Collider obj) {
		
		var door = GameObject.FindWithTag("door2") ;
		

		door.GetComponent<Animation>().Play("open") ;
		
	
		
	
	}

	
}
