using UnityEngine;

public class door1 : MonoBehaviour {

	

	
	void OnTriggerEnter (Collider obj) {
		
		// An object tagged SF_Door with an "open" animation clip must exist.
		var gato = GameObject.FindWithTag("SF_Door") ;
		

		gato.GetComponent<Animation>().Play("open") ;
		
	
		
	
	}


		
	
	
}
