/*
 * Runs a Unity main menu drawn with OnGUI. The flags menu_bool, Buttons_False, level_bool,
 * SettingBool, HelpTextureBool and the static isQuit decide which screens are drawn each frame,
 * and each button switches these flags. Music and sound choices are kept in PlayerPrefs as the
 * strings "True" or "False". Start normalises them, the settings screen flips them, and Update
 * applies them every frame. Settings and the quit prompt set Time.timeScale to 0. The level screen
 * picks level 1 or 2, sets the static selection flags and loads that scene.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Menu22 : MonoBehaviour {
	
	Texture2D mainMenuBtnBG;
	Texture missionBtn;
	Texture helpBtn;
	Texture helpText;
	Texture startBtn;
	Texture instructionBG;
	Texture backText;
	Texture musicOnText;
	Texture musicOffText;
	Texture texShare;
	Texture texApp;
	Texture texSoundOn;
	Texture texSoundOff;
	Texture texTitle;
	Texture texBG;
	public Texture gameoverBG;
	public Texture texQuit;
	Texture sett;
	
	bool menu_bool  = true;
	
	bool Buttons_False = true;
	
	/// <summary>
	/// Read once when the field initializers run, so every rect below keeps that size even if the
	/// screen size changes later.
	/// </summary>
	float SW = Screen.width;
	float SH = Screen.height;
	
	
	public GUISkin mySkin;
	
	/// <summary>
	/// A square whose side is 25.6% of the screen height, in the bottom-left corner; at height 1080
	/// its side is 276.48 and its y is 803.52.
	/// </summary>
	Rect rectTryMe = new Rect(0, Screen.height - Screen.height * 0.256f,  Screen.height * 0.256f,  Screen.height * 0.256f);
	Texture texTryMe;
	bool istexTryMe = true;
	
	public AudioClip buttonClick;
	public GameObject Music, Water_sound, Boat_sound;
	public AudioClip music1, music2; // 2 audio CLips
	/// <summary>
	/// Each flag makes sure a clip starts only once, because seconds stays at a trigger value for
	/// many frames.
	/// </summary>
	bool music1_bol = true, music2_bol = true , music3_bol = true; //setting durationm of plaing of song
	int seconds;
	/// <summary>
	/// Counts down from 70. On the first frame time drops just below 70, so seconds becomes 69 and
	/// music1 plays at once. music2 plays when time is in [50,51), and plays again in [30,31).
	/// </summary>
	float time = 70;
	public Texture SettingBG, level_bg;
	bool level_bool;
	bool level1_bool;
	float menu_button, level1_botton, level2_botton, level1_play, level2_play;
	float moveRDia;
	bool level2_bool;
	[System.NonSerializedAttribute]
	public static bool level1_select_bool,level2_select_bool;
	public GameObject ob1, ob2;
	Texture Close_Btn;
	
	/// <summary>
	/// Static, so it is shared by every instance and survives scene loads. That is why the quit
	/// prompt's first close button clears it before reloading scene 0.
	/// </summary>
	[System.NonSerializedAttribute]
	public static bool isQuit;
	
	public Texture hlp;
	public Texture menuBG, title;
	bool HelpTextureBool = false;
	public Texture title1;
	public Texture Logo_text;
	bool SettingBool = false;
	/// <summary>
	/// Any stored value other than "False", including a missing key, is rewritten as "True". Every
	/// later check can then compare against these two exact strings.
	/// </summary>
	public void Start () {
		
		 if(PlayerPrefs.GetString("MusicOn") =="False")
		{ 
			PlayerPrefs.SetString("MusicOn","False");
			PlayerPrefs.Save();
		}	
		 else
		 {
			PlayerPrefs.SetString("MusicOn","True");
			PlayerPrefs.Save();
		 }
		 
		if(PlayerPrefs.GetString("SoundOn") =="False")
		{ 
			PlayerPrefs.SetString("SoundOn","False");
			PlayerPrefs.Save();
		}	
		 else
		 {
			PlayerPrefs.SetString("SoundOn","True");		
			PlayerPrefs.Save();			
		 }
	}	
	// Update is called once per frame
	public void Update () {
		
		
		time -= Time.deltaTime;
		seconds = (int)(time / 1);	
		
		if(PlayerPrefs.GetString("MusicOn") == "True" && music1_bol == true && seconds == 69)
		{
			music1_bol = false;
			audio.PlayOneShot (music1, 5.0f);
		}
		if(PlayerPrefs.GetString("MusicOn") == "True" && music2_bol == true && seconds == 50)
		{
			music1_bol = false;
			music2_bol = false;
			audio.PlayOneShot (music2, 5.0f);
		}
		
		if(PlayerPrefs.GetString("MusicOn") == "True" && music3_bol == true && seconds == 30)
		{
			music3_bol = false;
			music1_bol = false;
			music2_bol = false;
			
			audio.PlayOneShot (music2, 5.0f);
		}
		
		if(Input.GetKeyDown (KeyCode.Escape))
		{
			print("escapeeeeeeeeeeeeeeeeeeeeeeeeeee");
			// Escape toggles the prompt, so a second press hides it again and lets time run.
			isQuit = !isQuit;
			// Showing the prompt leaves timeScale to OnGUI, which sets it to 0 every frame while
			// isQuit is true.
			if(!isQuit)
				Time.timeScale = 1;
		}
		
		// The listener volume mutes all audio, so when music is off, button clicks are silent as
		// well.
		if(PlayerPrefs.GetString("MusicOn") =="True")
		AudioListener.volume = 1.0f; 	
		if(PlayerPrefs.GetString("MusicOn") =="False")
		AudioListener.volume = 0.0f; 			
		
		// Runs every frame, so a change made in settings takes effect on the next Update.
		// Water_sound and Boat_sound must be assigned.
		if(PlayerPrefs.GetString("SoundOn") =="True")
		{
			Water_sound.gameObject.SetActive(true);
			Boat_sound.gameObject.SetActive(true);
		}
		if(PlayerPrefs.GetString("SoundOn") =="False")
		{
			Water_sound.gameObject.SetActive(false);
			Boat_sound.gameObject.SetActive(false);
		}
		
	}


	void OnGUI(){
		
		// x is worked out again each frame from the same starting point. With SW 1920 and
		// smoothDeltaTime 0.02, x = 1920 + (-41920 × 0.02) = 1081.6.
		GUI.DrawTexture (new Rect(Mathf.Lerp (SW * 1.0f, -40000, Time.smoothDeltaTime), SH * 1.0f,SW * 0.2f, SH * 1),gameoverBG);
		
		if(level_bool == true)
		{
			Time.timeScale = 1;	
			GUI.DrawTexture(new Rect(0,SH * 0,SW * 1.0f, SH * 1.0f),  level_bg);	
			
			moveRDia = Mathf.Lerp(SW * 0.12f, 0.75f, 0.005f * Time.fixedDeltaTime);
			
			// Resets every level flag and brings back the main menu background and buttons.
			if(GUI.Button(new Rect(SW * 0.12f, SH * 0.45f,SW*0.08f,SH*0.08f),"",mySkin.customStyles[15]))  // Back- button 
			{
			Time.timeScale = 1;	
				
			Buttons_False = true;
			menu_bool = true;
			level_bool=false;
			level1_bool=false;
			level2_bool=false;
			
			}
			// The play button appears only after the Level-1 button has set level1_bool.
			if(level1_bool == true)
			{
			if(GUI.Button(new Rect(SW * 0.6f, SH * 0.41f,SW*0.1f,SH*0.15f),"",mySkin.customStyles[14]))  // play
			{
				level1_select_bool=true;
				level2_select_bool=false;

				// StartCoroutine runs Load up to its first yield at once, so the activity
				// indicator starts before LoadLevel(1).
				StartCoroutine(Load());
					Application.LoadLevel(1);
				if(PlayerPrefs.GetString("SoundOn") == "True"){
					audio.PlayOneShot (buttonClick, 2F);
				}

			}
			}

			if(level2_bool == true)
			{
				// Compares against lowercase "true", unlike the music and sound keys. While the
				// level is locked, the style 18 button is drawn instead, and clicking it does
				// nothing.
				if(PlayerPrefs.GetString("level_unlock_bool") == "true")
				{
					if(GUI.Button(new Rect(SW * 0.6f,SH * 0.41f,SW*0.1f,SH*0.15f),"",mySkin.customStyles[14]))
					{
						
						level1_select_bool=false;
						level2_select_bool=true;
						

						StartCoroutine(Load());
						Application.LoadLevel(2);
						if(PlayerPrefs.GetString("SoundOn") == "True")		
							audio.PlayOneShot (buttonClick, 2F);
					}
				}
				else
				{
				if(GUI.Button(new Rect(SW * 0.555f, SH * 0.455f, SW*0.22f, SH*0.07f),"",mySkin.customStyles[18]))
				{ }
				}
			}
			
			// Besides selecting the level, it shows ob1 and hides ob2; the Level-2 button does the
			// reverse.
			if(GUI.Button(new Rect(SW * 0.28f, SH * 0.32f,SW*0.1f,SH*0.08f),"",mySkin.customStyles[16]))  // Level-1
			{
				Time.timeScale = 1;	
				level1_bool = true;
				level2_bool = false;
					ob1.SetActive(true);
					ob2.SetActive(false);
			}
			
			if(GUI.Button(new Rect(SW * 0.28f,SH * 0.58f,SW*0.1f,SH*0.08f),"",mySkin.customStyles[17]))  // Level-2
			{
				level2_bool = true;
				level1_bool = false;
				Time.timeScale = 1;	
				
					ob1.SetActive(false);
					ob2.SetActive(true);
			}
		}
		// Set only after the level screen, whose buttons pass mySkin styles directly.
		GUI.skin = mySkin;
		
		// Start- menu Title
		if(isQuit ==false)
		{	
			if(menu_bool == true){
				GUI.DrawTexture(new Rect(SW * 0,SH * 0,SW * 1.0f, SH * 1.0f),  menuBG);
				GUI.DrawTexture(new Rect(SW * 0.63f,SH * 0.25f,SW * 0.37f, SH * 0.5f),title1);
			}
		}
		
		
		
		// Drawn every frame on any screen. The negative y puts part of it above the top edge; at
		// height 1000 it spans y -140 to 560.
		GUI.DrawTexture(new Rect(Screen.width*0.14f,Screen.height * -0.14f,Screen.width*0.7f,Screen.height*0.7f),Logo_text);
		
		
		
		if(HelpTextureBool == true){
			GUI.DrawTexture(new Rect(SW * 0.01f, SH * 0.02f,SW * 0.97f,SH * 0.95f), hlp);
			// Any key or mouse press closes the help overlay. Button_true is called through Invoke
			// to bring the menu buttons back.
			if(Input.anyKeyDown){
				HelpTextureBool = false;
				Invoke("Button_true",0);
				if(PlayerPrefs.GetString("SoundOn") == "True")		
					audio.PlayOneShot (buttonClick, 2F);
				
			}
		}
		
		if(isQuit ==false)
		{
			
			// Each button here clears Buttons_False, which hides the whole group until something
			// sets it back.
			if(Buttons_False == true){
				if(GUI.Button(new Rect(SW * 0.27f,SH * 0.232f,SW*0.15f,SH*0.18f),sett,mySkin.customStyles[2]))  // Exit Setting-1
				{
					SettingBool = true;
					
					Buttons_False = false;
					
					
					if(PlayerPrefs.GetString("SoundOn") == "True")		
						audio.PlayOneShot (buttonClick, 2F);
				}
				if(GUI.Button(new Rect(SW * 0.485f,SH * 0.385f,SW*0.1f,SH*0.2f),helpBtn,mySkin.customStyles[5]))  // Exit Help-2
				{
					HelpTextureBool = true;
					Buttons_False = false;
					
					if(PlayerPrefs.GetString("SoundOn") == "True")		
						audio.PlayOneShot (buttonClick, 2F);
				}
				
				if(GUI.Button(new Rect(SW * 0.1f,SH * 0.385f,SW*0.12f,SH*0.22f),"",mySkin.customStyles[1]))  // Start- Button
				{
						ob1.SetActive(true);
						ob2.SetActive(false);
					Time.timeScale = 1;
					menu_bool = false;
					Buttons_False = false;
					level_bool=true;
				}
				
				
				if(GUI.Button(new Rect(SW * 0.265f,SH * 0.632f,SW*0.16f,SH*0.12f),"",mySkin.customStyles[3]))  // App on Google play Button
				{
					if(PlayerPrefs.GetString("SoundOn") == "True")		
						audio.PlayOneShot (buttonClick, 2F);
					// Opening the store page is skipped when running in the Windows editor.
					if(Application.platform != RuntimePlatform.WindowsEditor)
					Application.OpenURL("https://play.google.com/store/search?q=belvobex&hl=en"); 
				}
				
			}
			
			if(SettingBool == true)
			{
				// Settings and the quit prompt freeze time. The Start button, the level screen, the
				// settings' Close button and the quit prompt's close buttons set it back to 1.
				Time.timeScale=0;
				GUI.DrawTexture(new Rect(SW * 0,SH * 0,SW * 1.0f, SH * 1.0f),  SettingBG);
				
				menu_bool = false;
				
				if(PlayerPrefs.GetString("MusicOn") == "True")  //Music_Button
				{
					// Clicking only saves the new string; Update reads it and changes the volume
					// on its next run.
					if ( GUI.Button(new Rect(SW * 0.35f,SH * 0.29f,SW*0.1f,SH*0.12f),musicOnText, mySkin.customStyles[6]))
					{
						PlayerPrefs.SetString("MusicOn","False");
						PlayerPrefs.Save();
					}
				}	
				else
				{
					if ( GUI.Button(new Rect(SW * 0.36f,SH * 0.29f,SW*0.1f,SH*0.12f),musicOffText, mySkin.customStyles[7]))
					{
						PlayerPrefs.SetString("MusicOn","True");
						PlayerPrefs.Save();
					}
				}			
				
				if(PlayerPrefs.GetString("SoundOn") == "True")  //Sound_button
				{
					if ( GUI.Button(new Rect(SW * 0.35f,SH * 0.58f,SW*0.12f,SH*0.14f),texSoundOn, mySkin.customStyles[9]))
					{
						PlayerPrefs.SetString("SoundOn","False");
						PlayerPrefs.Save();	
						
					}
				}	
				else
				{
					if ( GUI.Button(new Rect(SW * 0.35f,SH * 0.58f,SW*0.12f,SH*0.14f),texSoundOff, mySkin.customStyles[10]))
					{
						PlayerPrefs.SetString("SoundOn","True");
						PlayerPrefs.Save();		
						
					}
				}
				// Closing settings undoes the freeze and brings back the menu and its buttons.
				if(GUI.Button(new Rect(SW * 0.595f,SH * 0.462f,SW*0.08f,SH*0.08f),Close_Btn, mySkin.customStyles[8]))
				{
					SettingBool = false;
					Buttons_False = true;
					Time.timeScale = 1;
					print("Press ho raha haiiiiiiiiiiii");
					if(PlayerPrefs.GetString("SoundOn") == "True")		
						audio.PlayOneShot (buttonClick, 2F);
					menu_bool = true;
					
				}
				
			}
		}
		else
		{
			GUI.DrawTexture(new Rect(SW * 0,SH * 0,SW * 1.0f, SH * 1.0f),  texQuit);	
			Time.timeScale = 0;
			// Application.Quit does nothing in the editor, so only the log line shows there.
			if(GUI.Button (new Rect(SW * 0.35f,SH * 0.3f,SW*0.1f,SH *0.1f),"", mySkin.customStyles[20]))  // YES
			{
				Application.Quit();
				Debug.Log("Yes BUtton Clicked");
			}
			// Resets every menu flag and reloads scene 0, so the menu starts again from its
			// initial state.
			if(GUI.Button (new Rect(SW * 0.59f,SH * 0.455f,SW*0.08f,SH *0.08f),"",  mySkin.customStyles[15]))  // No
			{
				Time.timeScale = 1;	
				
				Buttons_False = true;
				menu_bool = true;
				level_bool=false;
				level1_bool=false;
				level2_bool=false;
				isQuit = false;
				Application.LoadLevel(0);
				
			}
			// Only hides the prompt; the screen behind it keeps its flags.
			if(GUI.Button (new Rect(SW * 0.35f,SH * 0.6f,SW*0.1f,SH *0.1f),"" , mySkin.customStyles[19]))  // No
			{
				Time.timeScale = 1;	
				isQuit = false;
			}
		}
	}
	
	/// <summary>
	/// Called by name through Invoke when the help overlay closes.
	/// </summary>
	public void Button_true(){
		Buttons_False = true;
	}
	
	/// <summary>
	/// Starts the large activity indicator, then finishes after a zero-second wait.
	/// </summary>
	public IEnumerator Load(){		
		Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.Large);
		Handheld.StartActivityIndicator();
		yield return new WaitForSeconds(0);		
	}
}
