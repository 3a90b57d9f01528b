/*
 * Draws the main menu with Unity's immediate-mode GUI and keeps the music and sound settings in
 * PlayerPrefs as the strings "True" and "False". Three flags choose what OnGUI draws:
 * Buttons_False shows the column of menu buttons, SettingBool shows the settings panel, and
 * HelpTextureBool shows a full-screen help image. The static isQuit flag is toggled by Escape in
 * Update, and while it is set a quit confirmation replaces the buttons and the settings panel.
 * Start normalises both preferences and switches the background music object to match. Button
 * clicks play buttonClick only while SoundOn is "True".
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

using System.Collections;
using System.Collections.Generic;

[Serializable]
public class Menu : MonoBehaviour
{
    private Texture2D mainMenuBtnBG;
    private Texture missionBtn;
    private Texture helpBtn;
    private Texture helpText;
    private Texture startBtn;
    private Texture instructionBG;
    private Texture backText;
    private Texture musicOnText;
    private Texture musicOffText;
    private Texture texShare;
    private Texture texApp;
    private bool SettingBool;
    private bool Buttons_False;
    private bool HelpTextureBool;
    private Texture texSoundOn;
    private Texture texSoundOff;
    private Texture texTitle;
    private Texture texBG;
    private Texture texTryMe;
    public Texture texQuit;
    private Texture sett;
    public Texture SettingBG;
    private Texture Close_Btn;
    public AudioClip buttonClick;
    /// <summary>
    /// Static, so every Menu instance reads and writes the same quit flag.
    /// </summary>
    [NonSerialized]
    public static bool isQuit;
    public Texture hlp;
    public Texture Logo_text;
    public GUISkin mySkin;
    private Rect rectTryMe;
    private bool istexTryMe;
    public GameObject MenuAudio;
    public GameObject BackGround_Music;

    public Menu()
    {
        this.Buttons_False = true;
        // A square in the bottom-left corner whose side is 25.6% of the screen height. For
        // example, at a height of 720 the side is 184.32 and y is 535.68.
        this.rectTryMe = new Rect(0, Screen.height - Screen.height * 0.256f, Screen.height * 0.256f, Screen.height * 0.256f);
        this.istexTryMe = true;
    }

    public virtual void Start()
    {
        // GetString returns an empty string for a missing key, so on first run both settings fall
        // to the else branches and are stored as "True". Any value other than "False" is rewritten
        // as "True".
        if (PlayerPrefs.GetString("Music On") == "False")
        {
            PlayerPrefs.SetString("Music On", "False");
            PlayerPrefs.Save();
            BackGround_Music.SetActive(false);
        }
        else
        {
            PlayerPrefs.SetString("Music On", "True");
            PlayerPrefs.Save();
            BackGround_Music.SetActive(true);
        }
        if (PlayerPrefs.GetString("SoundOn") == "False")
        {
            PlayerPrefs.SetString("SoundOn", "False");
            PlayerPrefs.Save();
        }
        else
        {
            PlayerPrefs.SetString("SoundOn", "True");
            PlayerPrefs.Save();
        }
    }

    public virtual void Update()
    {
        // Escape opens the quit confirmation, and a second press closes it again.
        if (Input.GetKeyDown(KeyCode.Escape)) isQuit = !isQuit;
    }

    public virtual void OnGUI()
    {
        GUI.skin = this.mySkin;
        print(isQuit);
        // The help image is drawn before the quit branch, so the quit dialog is painted over it.
        // It is only reachable from the button column, which is hidden at that point.
        if (this.HelpTextureBool)
        {
            GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), hlp);
            // Any key or touch closes the help. The button column comes back only 0.4 seconds
            // later through Button_true, so the same press cannot also trigger a menu button.
            if (Input.anyKeyDown)
            {
                this.HelpTextureBool = false;
                Invoke("Button_true", 0.4f);
                if (PlayerPrefs.GetString("SoundOn") == "True") audio.PlayOneShot(this.buttonClick, 2);
            }
        }
        if (!isQuit)
        {
            if (this.Buttons_False)
            {
                // Button widths use Screen.height so the buttons keep their shape. At 1280x720
                // each button is 266.4 by 84.24 pixels, placed at x 44.8.
                GUI.Box(new Rect(Screen.width * 0.008f, Screen.height * 0.12f, Screen.width * 0.3f, Screen.height * 0.78f), string.Empty, mySkin.customStyles[17]);
                GUI.DrawTexture(new Rect(Screen.width * 0.35f, Screen.height * 0.3f, Screen.width * 0.6f, Screen.height * 0.3f), this.Logo_text);
                // The settings button has no content and is drawn entirely by custom style 2.
                // Clicking it swaps the button column for the settings panel.
                if (GUI.Button(new Rect(Screen.width * 0.035f, Screen.height * 0.327f, Screen.height * 0.37f, Screen.height * 0.117f), string.Empty, mySkin.customStyles[2]))
                {
                    this.SettingBool = true;
                    this.Buttons_False = false;
                    if (PlayerPrefs.GetString("SoundOn") == "True") audio.PlayOneShot(this.buttonClick, 2);
                }
                if (GUI.Button(new Rect(Screen.width * 0.035f, Screen.height * 0.676f, Screen.height * 0.37f, Screen.height * 0.117f), this.helpBtn, mySkin.customStyles[5]))
                {
                    this.HelpTextureBool = true;
                    this.Buttons_False = false;
                    if (PlayerPrefs.GetString("SoundOn") == "True") audio.PlayOneShot(this.buttonClick, 2);
                }
                // Starts the activity indicator, then requests scene index 1. The click sound is
                // queued after the load request.
                if (GUI.Button(new Rect(Screen.width * 0.035f, Screen.height * 0.21f, Screen.height * 0.37f, Screen.height * 0.117f), this.missionBtn, mySkin.customStyles[1]))
                {
                    StartCoroutine(Load());
                    Application.LoadLevel(1);
                    if (PlayerPrefs.GetString("SoundOn") == "True") audio.PlayOneShot(this.buttonClick, 2);
                }
                if (GUI.Button(new Rect(Screen.width * 0.035f, Screen.height * 0.442f, Screen.height * 0.37f, Screen.height * 0.117f), this.texApp, mySkin.customStyles[3]))
                {
                    if (PlayerPrefs.GetString("SoundOn") == "True") audio.PlayOneShot(this.buttonClick, 2);
                    // External links are skipped when running in the Windows editor.
                    if (Application.platform != RuntimePlatform.WindowsEditor)
                    {
                        Application.OpenURL("https://play.google.com/store/search?q=belvobex&hl=en");
                    }
                }
                if (GUI.Button(new Rect(Screen.width * 0.035f, Screen.height * 0.56f, Screen.height * 0.37f, Screen.height * 0.117f), this.texShare, mySkin.customStyles[4]))
                {
                    if (PlayerPrefs.GetString("SoundOn") == "True") audio.PlayOneShot(this.buttonClick, 2);
                    print("Print aya hai");
                    if (Application.platform != RuntimePlatform.WindowsEditor)
                    {
                        Application.OpenURL("https://www.facebook.com/sharer/sharer.php?u=https://play.google.com/store/apps/details?id=com.belvobex.fpsconflicteternityshooter");
                    }
                }
            }
            // Each toggle reads its preference on every OnGUI pass, so its icon flips on the next
            // pass after a click.
            if (this.SettingBool)
            {
                GUI.DrawTexture(new Rect(Screen.width * 0.15f, Screen.height * 0.05f, Screen.width * 0.7f, Screen.height * 0.9f), this.SettingBG);
                if (PlayerPrefs.GetString("Music On") == "True")
                {
                    if (GUI.Button(new Rect(Screen.width * 0.28f, Screen.height * 0.39f, Screen.height * 0.3f, Screen.height * 0.3f), musicOnText, mySkin.customStyles[6]))
                    {
                        // The music toggle switches BackGround_Music on or off immediately. The
                        // sound toggle only changes whether later clicks play buttonClick.
                        PlayerPrefs.SetString("Music On", "False");
                        BackGround_Music.SetActive(false);
                        PlayerPrefs.Save();
                    }
                }
                else
                {
                    if (GUI.Button(new Rect(Screen.width * 0.28f, Screen.height * 0.39f, Screen.height * 0.3f, Screen.height * 0.3f), musicOffText, mySkin.customStyles[7]))
                    {
                        PlayerPrefs.SetString("Music On", "True");
                        PlayerPrefs.Save();
                        BackGround_Music.SetActive(true);
                    }
                }
                if (PlayerPrefs.GetString("SoundOn") == "True")
                {
                    if (GUI.Button(new Rect(Screen.width * 0.54f, Screen.height * 0.39f, Screen.height * 0.3f, Screen.height * 0.3f), texSoundOn, mySkin.customStyles[9]))
                    {
                        PlayerPrefs.SetString("SoundOn", "False");
                        PlayerPrefs.Save();
                    }
                }
                else
                {
                    if (GUI.Button(new Rect(Screen.width * 0.54f, Screen.height * 0.39f, Screen.height * 0.3f, Screen.height * 0.3f), texSoundOff, mySkin.customStyles[10]))
                    {
                        PlayerPrefs.SetString("SoundOn", "True");
                        PlayerPrefs.Save();
                    }
                }
                // Closing the settings panel returns to the button column.
                if (GUI.Button(new Rect(Screen.width * 0.73f, Screen.height * 0.22f, Screen.height * 0.06f, Screen.height * 0.06f), this.Close_Btn, mySkin.customStyles[8]))
                {
                    this.SettingBool = false;
                    this.Buttons_False = true;
                    print("Press ho raha haiiiiiiiiiiii");
                    if (PlayerPrefs.GetString("SoundOn") == "True") audio.PlayOneShot(this.buttonClick, 2);
                }
            }
        }
        else
        {
            // The quit dialog buttons sit at 58% of the screen height. The left button exits the
            // application, and the right one clears isQuit to return to the menu.
            GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), texBG);
            GUI.DrawTexture(new Rect(Screen.width * 0.13f, Screen.height * 0.03f, Screen.width * 0.75f, Screen.height * 0.95f), texQuit);
            if (GUI.Button(new Rect(Screen.width * 0.26f, Screen.height * 0.3f + Screen.height * 0.28f, Screen.height * 0.25f, Screen.height * 0.13f), string.Empty, mySkin.customStyles[15])) Application.Quit();
            if (GUI.Button(new Rect(Screen.width * 0.26f + Screen.width * 0.335f, Screen.height * 0.3f + Screen.height * 0.28f, Screen.height * 0.25f, Screen.height * 0.13f), string.Empty, mySkin.customStyles[16])) isQuit = false;
        }
    }

    /// <summary>
    /// Called by name through Invoke, so the string in OnGUI must match this method's name.
    /// </summary>
    public virtual void Button_true()
    {
        this.Buttons_False = true;
    }

    /// <summary>
    /// Shows the large handheld activity indicator, then yields a zero-second wait, which ends the
    /// coroutine on a later frame.
    /// </summary>
    public virtual IEnumerator Load()
    {
        Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.Large);
        Handheld.StartActivityIndicator();
        yield return new WaitForSeconds(0);
    }
}
