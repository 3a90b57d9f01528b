using UnityEngine;

public class Player_Change_Script2 : MonoBehaviour {
	
	
	
	public GameObject boat_moving; 
	public GameObject boat_static;
		
	public GameObject camera2; 
	
	public GameObject controls_boat;
	public GameObject controls_moving;
	
	public static bool SecondCont2_Bool;
	public static bool bool_main = true;
	public static bool exit_bol;
	
	
	public GameObject seconds_gui;
	public GameObject youhave_gui;
	public GameObject gogo_gui;
	public GameObject seconds2_gui;
	
				
	void Start () {
		
		
		
		
		// This shares the "SecondCont_Bool" key with Player_Change_Script, so either script's
		// writes affect the other.
		PlayerPrefs.SetString("SecondCont_Bool", "false");
		
		PlayerPrefs.Save();
	}
	
	
	
	
void OnTriggerEnter (Collider obj) {
		
	
		
		PlayerPrefs.SetString("SecondCont_Bool", "True");
		
		
		// The key is set just above, so any collider entering runs this branch.
		if(PlayerPrefs.GetString("SecondCont_Bool") == "True"){
			
			print("trueeeeeeeeeeeeeeeeeeeeeeeeeeeeee 2222222222222222222222    collllllideeeeeeeee");
			
			
		
		
		
			
		boat_moving.SetActive(false); 
		boat_static.SetActive(true); 
			
		camera2.SetActive(true); 
			
		controls_boat.SetActive(false); 
		controls_moving.SetActive(true);
			
			
		
		// Stored as a truncated int. It is written to disk only when clearSecondCont calls Save.
		PlayerPrefs.SetInt("Health", (int)GameManager.currentHealth);
			
		
		
		
		// After three seconds, clearSecondCont clears the flag and saves, which also persists the health
		// stored above.
		Invoke("clearSecondCont", 3);
		
		}	
	
	}



	void Update(){
		
			
		
		
		
	}
	
	
	void clearSecondCont(){
		
		PlayerPrefs.SetString("SecondCont_Bool", "false");
		
		PlayerPrefs.Save();
		
	}


}
