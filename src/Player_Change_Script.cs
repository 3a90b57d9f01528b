/*
 * When any collider enters this trigger, it swaps the moving boat for the static one, turns on the
 * second camera and the moving controls, and saves the current health, truncated to an int, to
 * PlayerPrefs. Start sets bool_main to true and resets "SecondCont_Bool" to "false".
 */
using UnityEngine;

public class Player_Change_Script : MonoBehaviour {
	
	
	
	public GameObject boat_moving; 
	public GameObject boat_static;
		
	public GameObject camera2; 
	
	public GameObject controls_boat;
	public GameObject controls_moving;
	
	public static bool SecondCont_Bool;
	public static bool bool_main = true;
	public static bool exit_bol;
	
	
	public GameObject seconds_gui;
	public GameObject youhave_gui;
	public GameObject gogo_gui;
	public GameObject seconds2_gui;
	
				
	void Start () {
		
		 bool_main = true;
		
		
		PlayerPrefs.SetString("SecondCont_Bool", "false");
		
		PlayerPrefs.Save();
	}
	
	
	
	
void OnTriggerEnter (Collider obj) {
		
	
		
		PlayerPrefs.SetString("SecondCont_Bool", "True");
		
		
		// The key is set to "True" on the line above, so this branch runs on every trigger entry.
		if(PlayerPrefs.GetString("SecondCont_Bool") == "True"){
			
			print("trueeeeeeeeeeeeeeeeeeeeeeeeeeeeee    collllllideeeeeeeee");
			
			
		
		
		
			
		boat_moving.SetActive(false); 
		boat_static.SetActive(true); 
			
		camera2.SetActive(true); 
			
		controls_boat.SetActive(false); 
		controls_moving.SetActive(true);
			
			
		
		PlayerPrefs.SetInt("Health", (int)GameManager.currentHealth);
			
		PlayerPrefs.Save();
		
		
		}	
	
	}



	void Update(){
		
		Invoke("clearSecondCont", 0);
		
		
		
	}
	
	
	void clearSecondCont(){
		
		
	}


}
