using UnityEngine;

public class door3 : MonoBehaviour {

	
	
	
	void OnTriggerEnter (Collider obj) {
		
		// An object tagged door3 with an "open" animation clip must exist.
		var gato =GameObject.FindWithTag("door3");
		
		gato.GetComponent<Animation>().Play("open") ;
		
		
		
	
	}

	
}
