/*
 * Plays "open" on the door3-tagged object when anything enters the trigger.
 */
using UnityEngine;

public class door3 : MonoBehaviour {

	
	
	
	void OnTriggerEnter (Collider obj) {
		
		var door =GameObject.FindWithTag("door3");
		
		door.GetComponent<Animation>().Play("open") ;
		
		
		
	
	}

	
}
