/*
 * Enables the SoldierAI script while the scene object named boat2 is within ZombiActivation of the
 * enemy, and disables it beyond, every frame.
 */
using UnityEngine;

public class CodeActivation2 : MonoBehaviour {
	
	public Transform enemy, player;
	private GameObject boat2;    
	public SoldierAI AIscript;	
	public float ZombiActivation = 10; 
	
	
	// Use this for initialization
	void Start () 
	{
		// Find runs only once here, and Update reads boat2 every frame, so it must exist at Start.
		boat2 = GameObject.Find("boat2");
	}
	
	// Update is called once per frame
	void Update () 
	{
		
			if(Vector3.Distance(boat2.transform.position, enemy.position) <= ZombiActivation) 
			
			Invoke("inRange",0);
		
			if(Vector3.Distance(boat2.transform.position, enemy.position) > ZombiActivation)	
		Invoke("outOfRange",0);	
	}	
	
	void inRange()
	{
		AIscript.enabled = true;
	}
	void outOfRange()
	{
		AIscript.enabled = false;
	}
       		 
}
