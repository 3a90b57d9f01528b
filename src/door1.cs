/*
 * Plays "open" on the SF_Door-tagged object when anything enters the trigger.
 */
using UnityEngine;

public class door1 : MonoBehaviour {

	

	
	void OnTriggerEnter (Collider obj) {
		
		var door = GameObject.FindWithTag("SF_Door") ;
		

		door.GetComponent<Animation>().Play("open") ;
		
	
		
	
	}


		
	
	
}
