/*
 * Runs the in-game HUD and the pause, game-over and win screens with Unity's immediate-mode GUI,
 * and keeps the run state in static fields. Start resets that state: the pause and destroyed
 * flags, score, health at 1000, and Time.timeScale at 1. It also sizes the health bar from the
 * screen height. OnGUI then picks what to draw from that state: the HUD while unpaused with health
 * above zero, the pause menu while isPause is set, the game-over screen once playerHealth reaches
 * zero, and the win screen once five named objects are all in the scene. Pausing and game over set
 * Time.timeScale to 0, and every button that loads a scene sets it back to 1 first.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class GameController : MonoBehaviour 
{
	/// <summary>
	/// Health last shown on the bar; the bar redraws from this while playerHealth stays at its full
	/// value of 1000.
	/// </summary>
	public float currentHealth;
	
	private int btnHealthX;
	private int btnHealthY;
	private int btnHealthWidth;
	public Texture clockBG;
	public Texture clockFG;
	private bool  Buttons_False = true;
	private int btnHealthHeight;
	
	///////////////////////// Variables Declaration ///////////////////////////

	/////////////////float variables Declaration //////////
	[System.NonSerialized]
	public static float playerHealth;
	/////////////////bool variables Declaration //////////
	[System.NonSerialized]
	public static bool isPause;
	[System.NonSerialized]
	public static bool isPlayerDestroyed;
	[System.NonSerialized]	
	public static float Sliderval = 2.5f;
	
	/////////////////Textures variables Declaration //////////
	public Texture texBG;
	public Texture texslider;
	/////////////////Audio Clip variables Declaration //////////
	public AudioClip buttonClick;
	
	/////////////////Textures variables Declaration //////////
	public Texture pause;
	public Texture gameOver;
	public Texture Youwin;
	
	[System.NonSerialized]
	public static int score;
	private int bestScore;
		
	/////////////////GUI variables Declaration //////////
	public GUISkin guiSkin;
	///////////////////////// Variables Declaration //////////////////////////
	
	
	
	private bool SettingBool;
	public Texture Blood;

/////////////////GameObject variables Declaration //////////
	public GameObject Disable_Control;
	public GameObject distroyedjet1;
	
	public Texture pauseTex;
    [System.NonSerialized]
    public static bool Pause_Ad=true;
    [System.NonSerialized]
    public static bool Deatth_Ad=true;
    private bool isDeathAds = true;
    public GameObject BackGround_Music;

    // Use this for initialization
    public void Start() 
	{
        GetComponent<AudioSource>().enabled = true;
        // Clears the Pause and GameOver flags in PlayerPrefs; OnGUI sets each one to 1 when that
        // screen first appears.
        PlayerPrefs.SetInt("Pause",0);
        PlayerPrefs.SetInt("GameOver", 0);
        Deatth_Ad = true;
		Disable_Control.SetActive (true);
		isPlayerDestroyed = false;
		//set the game back to normal
		Time.timeScale = 1;
		isPause = false;
		score = 0;
		
		playerHealth = 1000;
		currentHealth = 1000;
		
		// Every bar dimension comes from the screen height, so the bar keeps its proportions; with
		// a height of 1000 the width is 332.
		btnHealthWidth  = (int)(Screen.height*0.332f);
		btnHealthHeight = (int)(Screen.height*0.043f);
		
		btnHealthX = (int)(Screen.height*0.17f);
		btnHealthY = (int)(Screen.height*0.065f);
		

        if (PlayerPrefs.GetString("Music On") == "True")
            BackGround_Music.SetActive(true);
        else
            BackGround_Music.SetActive(false);
    }

	// Update is called once per frame
	public void Update() 
	{
		// Shows distroyedjet1 only while no object named f16aBC can be found, checked every frame.
		if(GameObject.Find("f16aBC"))
			distroyedjet1.SetActive(false);
		else
			distroyedjet1.SetActive(true);
	}
	
	public void delayIt()
	{}
	
	public void OnGUI() 
	{
		

		GUI.skin = guiSkin; //changes the skin to the guiSkin declared above
		
		
		// Font size follows the screen width; a 1200-pixel-wide screen gives size 40.
		guiSkin.customStyles[0].fontSize = Screen.width / 30;
		
		
		if (!isPause && playerHealth > 0) 
		{			
			GUI.Label(new Rect (Screen.width*0.035f,Screen.height*0.16f ,Screen.width*0.2f,Screen.height*0.2f) ,"Score : " + score, guiSkin.customStyles[0]);
			GUI.Label(new Rect (Screen.width*0.035f,Screen.height*0.21f ,Screen.width*0.2f,Screen.height*0.2f) ,"BestScore  : "+ PlayerPrefs.GetInt("bestScore"), guiSkin.customStyles[0]);
			
			float sliderval;
			
			// Full health of 1000 draws from currentHealth. Otherwise playerHealth is copied in
			// first. Example: health 500 on a 1000-pixel-high screen gives 0.5 * 332 / 1.23 ≈ 135,
			// drawn 1.32 times wider at about 178 pixels.
			if (playerHealth == 1000)
				sliderval = currentHealth/1000 * btnHealthWidth/1.23f;
			else{
				currentHealth = playerHealth;
				sliderval = currentHealth/1000 * btnHealthWidth/1.23f;
				
			}
			
			
			GUI.DrawTexture(new Rect(Screen.height*0.22f, btnHealthY+btnHealthY*0.7f,sliderval*1.32f, btnHealthHeight-btnHealthHeight*2), clockFG);
			
			GUI.DrawTexture(new Rect(btnHealthX, btnHealthY,
			btnHealthWidth*1.3f, btnHealthHeight*1.5f), clockBG);
			
			
			
			if(GUI.Button(new Rect (Screen.width*0.03f,Screen.height*0.044f ,Screen.height*0.09f,Screen.height*0.09f),string.Empty,guiSkin.customStyles[11]))
			{
				
				isPause = true;
				// A time scale of 0 freezes time-driven motion, but OnGUI keeps running, so the
				// pause menu still answers clicks.
				Time.timeScale = 0;
				Debug.Log("pause clicked");
				if(Pause_Ad)
				{
					PlayerPrefs.SetInt("Pause",1);
				
					Pause_Ad = false;
				}
				
				Pause_Ad = true;

			}
		}
		
		
		
		if(isPause)
		{
			// The controls object stays off while paused; only the resume button turns it back on.
			Disable_Control.SetActive(false);
		
			GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),texBG);
			GUI.DrawTexture(new Rect(Screen.width*0.15f, Screen.height*0.05f, Screen.width*0.7f, Screen.height*0.9f), pause);
			
				if(GUI.Button(new Rect(Screen.width*0.25f,Screen.height*0.36f,Screen.height*0.25f,Screen.height*0.25f),string.Empty,guiSkin.customStyles[13]))
			{
				isPause = false;
				Time.timeScale = 1;
				Disable_Control.SetActive (true);
				
			}	
				
				
			// Restart reloads the current scene. Time.timeScale carries across scene loads, so it
			// is set back to 1 here as well.
			if(GUI.Button(new Rect(Screen.width*0.42f,Screen.height*0.36f,Screen.height*0.25f,Screen.height*0.25f),string.Empty,guiSkin.customStyles[12]))
			{
				StartCoroutine(Load());
				Time.timeScale = 1;
				isPause = false;
				Application.LoadLevel(Application.loadedLevel);
			}
			// Loads scene 0.
			if(GUI.Button(new Rect(Screen.width*0.59f,Screen.height*0.36f,Screen.height*0.25f,Screen.height*0.25f),string.Empty,guiSkin.customStyles[14]))
			{
				StartCoroutine(Load());
				Time.timeScale = 1;
				isPause = false;
				Application.LoadLevel(0);
			}
			GUI.DrawTexture(new Rect(Screen.width*0.28f,Screen.height*0.65f,Screen.width*0.21f,Screen.height*0.1f),texslider);
			Sliderval = GUI.HorizontalSlider(new Rect(Screen.width*0.49f,Screen.height*0.63f,Screen.width*0.22f,(Screen.height*1)), Sliderval, 0.0f, 10.0f);
			Debug.Log("sliderval is "+Sliderval);
			
		}
		
	
		
		
		
		
		// This block runs on every OnGUI call while health is at or below zero, so the best-score
		// check and the screen repeat each time. The best score is saved only when the current
		// score is higher than the stored one.
		if(playerHealth <= 0)
		{
			Time.timeScale = 0;
			
			
			if(score > PlayerPrefs.GetInt("bestScore"))
			{
				bestScore = score;
				PlayerPrefs.SetInt("bestScore",bestScore);
			}
			
			isPlayerDestroyed = true;
			GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),texBG);
			
			Disable_Control.SetActive (false);

			GUI.DrawTexture(new Rect(Screen.width*0.15f, Screen.height*0.05f, Screen.width*0.7f, Screen.height*0.9f), gameOver);
			
			if(GUI.Button(new Rect(Screen.width*0.28f,Screen.height*0.4f,Screen.height*0.3f,Screen.height*0.3f),string.Empty,guiSkin.customStyles[12]))
			{
				Time.timeScale=1;
				if(PlayerPrefs.GetString("SoundOn") == "True")
					GetComponent<AudioSource>().PlayOneShot(buttonClick,2);
				StartCoroutine(Load());
				isPause = false;
				Application.LoadLevel(Application.loadedLevel);
				Disable_Control.SetActive (true);
			}
			if(GUI.Button(new Rect(Screen.width*0.54f,Screen.height*0.4f,Screen.height*0.3f,Screen.height*0.3f),string.Empty,guiSkin.customStyles[14]))
			{
				Time.timeScale=1;
				if(PlayerPrefs.GetString("SoundOn") == "True")
					GetComponent<AudioSource>().PlayOneShot(buttonClick,2);
				StartCoroutine(Load());
				Application.LoadLevel(0);
			
			}
			
			// Deatth_Ad is static, so Start sets it back to true for each run.
			if(Deatth_Ad)
			{
				PlayerPrefs.SetInt("GameOver",1);
				
				Deatth_Ad = false;
			}
		}

        // The win screen appears once all five named objects exist. It neither pauses the game nor
        // changes the time scale.
        if (GameObject.Find("disasterf16a") && GameObject.Find("disasterf16a2") && GameObject.Find("disasterf16a3") && GameObject.Find("disasterf16a4") && GameObject.Find("disasterf16a5"))
        {
            GUI.DrawTexture(new Rect(Screen.width * 0.15f, Screen.height * 0.05f, Screen.width * 0.7f, Screen.height * 0.9f), Youwin);

            if (GUI.Button(new Rect(Screen.width * 0.3f, Screen.height * 0.49f, Screen.height * 0.25f, Screen.height * 0.25f), string.Empty, guiSkin.customStyles[12]))
            {
                Time.timeScale = 1;
                if (PlayerPrefs.GetString("SoundOn") == "True")
                    GetComponent<AudioSource>().PlayOneShot(buttonClick, 2);
                StartCoroutine(Load());
                isPause = false;
                Application.LoadLevel(Application.loadedLevel);
                Disable_Control.SetActive(true);
            }
            if (GUI.Button(new Rect(Screen.width * 0.52f, Screen.height * 0.49f, Screen.height * 0.25f, Screen.height * 0.25f), string.Empty, guiSkin.customStyles[14]))
            {
                Time.timeScale = 1;
                if (PlayerPrefs.GetString("SoundOn") == "True")
                    GetComponent<AudioSource>().PlayOneShot(buttonClick, 2);
                StartCoroutine(Load());
                Application.LoadLevel(0);

            }

        }
	}



	
	/// <summary>
	/// Shows the large handheld activity indicator and waits zero seconds, so the coroutine ends on
	/// the next frame.
	/// </summary>
	public IEnumerator Load()
	{
		// Set Activity Indicator Style to Large
		Handheld.SetActivityIndicatorStyle( AndroidActivityIndicatorStyle.Large  );
		// Start Activity Indicator
		Handheld.StartActivityIndicator();
		yield return new WaitForSeconds(0);
	}
}
