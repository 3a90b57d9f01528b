using UnityEngine;

public class door2 : MonoBehaviour {

	
	void OnTriggerEnter (Collider obj) {
		
		// An object tagged door2 with an "open" animation clip must exist.
		var gato = GameObject.FindWithTag("door2") ;
		

		gato.GetComponent<Animation>().Play("open") ;
		
	
		
	
	}

	
}
