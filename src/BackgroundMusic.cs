using UnityEngine;

public class BackgroundMusic : MonoBehaviour {
	
	public  GameObject musicOff ;



	
	// Update is called once per frame
	void Update () {
	
	
		 // Read every frame, so a changed setting applies at once. Any value but "True"
		 // deactivates musicOff.
		 if(PlayerPrefs.GetString("Music On")== "True")
		
		{
		
		musicOff.SetActive(true);
		
		}
		
		else
		
		{
		
		musicOff.SetActive(false);
	
		}
	
	}
}
