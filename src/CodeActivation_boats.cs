using UnityEngine;

public class CodeActivation_boats : MonoBehaviour {
	
	public Transform enemy_boat, player;
	private GameObject playerBoat;    
	public float ZombiActivation = 10; 
	public GameObject boat_moving, boat_static;
	private bool activate_bool = true;
	
	public AudioClip boat_engine_sound;
	
	private bool boat_engine= true;

	
	// Use this for initialization
	void Start () 
	{
		// The object named "player boat" is looked up once, and the player field is not used for
		// distance.
		playerBoat = GameObject.Find("player boat");
	}
	
	// Update is called once per frame
	void Update () 
	{
		
			if(Vector3.Distance(playerBoat.transform.position, enemy_boat.position) <= ZombiActivation) 
			
			Invoke("inRange",0);
		
			if(Vector3.Distance(playerBoat.transform.position, enemy_boat.position) > ZombiActivation)	
		Invoke("outOfRange",0);	
	}	
	
	void inRange()
	{
		// boat_engine and activate_bool make the engine sound and the static-to-moving swap happen
		// only on the first approach, and outOfRange never reverts them.
		if(boat_engine == true){boat_engine = false;engine_sound();}
		if(activate_bool == true)	
		{
			boat_static.SetActive(false);
			boat_moving.SetActive(true);
			activate_bool = false;
		}	
	}
	void outOfRange()
	{
	}

	public void engine_sound()
	{
		// The volume scale of 30 is far above 1, so the clip plays much louder than its normal
		// level.
		audio.PlayOneShot(boat_engine_sound, 30);
			
	}

       		 
}
