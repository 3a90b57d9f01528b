/*
 * Enables the SoldierAI1 script when the player and enemy are within ZombiActivation units, and
 * disables it beyond, checking each frame.
 */
using UnityEngine;

public class ac : MonoBehaviour {
	
	public Transform enemy, player; 
	public SoldierAI1 AIscript;	
	public float ZombiActivation = 10; 
	
	
	// Use this for initialization
	void Start () 
	{
	}
	
	// Update is called once per frame
	void Update () 
	{
		
		// Equal distance counts as in range, and the two tests are complementary, so exactly one
		// branch runs.
		if(Vector3.Distance(player.position, enemy.position) <= ZombiActivation) 
			Invoke("inRange",0);
		
		if(Vector3.Distance(player.position, enemy.position) > ZombiActivation) 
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
