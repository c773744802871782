/*
 * Drives a car game's front-end menu with Unity's immediate-mode GUI: a set of boolean flags
 * decides which screen OnGUI draws (main menu, mode select, car select, level select or quit
 * dialog), and button clicks flip those flags to move between screens. Update runs alongside it.
 * It shows only the GameObject for the car index held in the static carno and works out from the
 * saved "cr" value whether that car is locked. OnGUI then reads that result to draw a padlock and
 * hide the Next button. Picking a level stores a level id in the static ldbar and sets the static
 * lodbar, while progress saved under "t", "a" and "k" decides which time, arcade and knockout
 * levels can be picked.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Mainmenu : MonoBehaviour{
public static int t = 2;
public static int a = 0;
public static int k = 0;
/// <summary>
/// Index of the car on display, from 1 to 7. Being static, it keeps its value when this component
/// is created again, so the last car viewed is still selected on return. The arrow buttons in car
/// selection keep it in range by offering Previous only above 1 and Next only below 7.
/// </summary>
public static int carno=1;
public static int cr = 0;
public AudioClip temp;
/// <summary>
/// c1 to c7 are the seven car display objects; Update enables the one whose number matches carno
/// and disables the other six.
/// </summary>
public GameObject c1;
public GameObject c2;
public GameObject c3;
public GameObject c4;
public GameObject c5;
public GameObject c6;
public GameObject c7;
public Texture levelock;
public GUISkin guiSkin;
public Texture kl;
public Texture carlock;
public Texture modselect;
public Texture car2unlcktxt;
public Texture car3unlcktxt;
public Texture car4unlcktxt;
public Texture car5unlcktxt;
/// <summary>
/// Whether the car on display can be chosen. It is written in Update and read in OnGUI, so after an
/// arrow click changes carno, the rest of that OnGUI pass still uses the previous car's value and
/// the new one applies from the next Update.
/// </summary>
bool carlck;
/// <summary>
/// Each mode button on the mode-select screen sets exactly one of these four flags and clears the
/// rest; level select uses them to choose which list of levels to draw. Backing out of level select
/// or car selection leaves them unchanged.
/// </summary>
bool freemode = false;
bool timemode = false;
bool arcadmode = false;
bool knockoutmode = false;
bool helpbtn = false;
/// <summary>
/// Screen flags. OnGUI tests them one after another in a single pass rather than as one switch, so
/// a click that sets the next screen's flag lets that screen start drawing in the same pass.
/// </summary>
bool modeselect=false;
/// <summary>
/// Static, so it keeps its last value instead of going back to true when this component is created
/// again, and that value decides whether the main menu shows first.
/// </summary>
public static bool mainmenu = true;
/// <summary>
/// Set true by every level button together with ldbar; this class never sets it back to false or
/// reads it.
/// </summary>
public static bool lodbar = false;
bool levelslct = false;
bool quit = false;
bool levelselected = false;
bool carselection = false;
public Texture MenuDialogue;
public Texture Levelselecttexture;
public Texture quitdia;
public Texture car1stats;
public Texture car2stats;
public Texture car3stats;
public Texture car4stats;
public Texture car5stats;
public Texture car6stats;
public Texture car7stats;
/// <summary>
/// Id of the chosen level: 1 to 4 for free mode, 5 to 11 for time mode, 12 to 15 for knockout and
/// 16 to 21 for arcade. Each level button writes it just before setting lodbar.
/// </summary>
public static int ldbar;
/// <summary>
/// Increased by Time.deltaTime on every OnGUI call and decreased by it once in each Update. Unity
/// calls OnGUI for several GUI events per frame, so the additions can outnumber the subtractions.
/// </summary>
float timer;
public float timerforlab;
int minutes;
int seconds;
int lapstime = 2;
int currentlap = 1;
int lapskout = 4;

// Use this for initialization
void Start () {

 }
	
	// Update is called once per frame
	void Update () {
    // The cast applies to timer before the division and the remainder, so a timer of 125.7 becomes
    // 125, giving minutes 2 and seconds 5.
    timer -= Time.deltaTime;
    minutes = (int)timer / 60;
    seconds = (int)timer % 60;

    // Each block below handles one carno value from 1 to 7. For a value outside that range none of
    // them runs, so carlck and the visible car stay as they were. Car 1 is never locked.
    if (Mainmenu.carno == 1)
    {
        carlck = false;
        c1.SetActive(true);
        c2.SetActive(false);
        c3.SetActive(false);
        c4.SetActive(false);
        c5.SetActive(false);
        c6.SetActive(false);
        c7.SetActive(false);
    }
    if(Mainmenu.carno == 2)
    {
        // Cars 2 to 5 unlock once the saved "cr" value reaches carno + 1, so car 2 needs 3, car 3
        // needs 4 and so on. With cr at 4, cars 2 and 3 are open and cars 4 and 5 are locked.
        // PlayerPrefs.GetInt returns 0 for a missing key, so with nothing saved all four are
        // locked.
        if(PlayerPrefs.GetInt("cr")<3)
        {carlck = true;}
        if(PlayerPrefs.GetInt("cr")>=3)
        {carlck = false;}
        c1.SetActive(false);
        c2.SetActive(true);
        c3.SetActive(false);
        c4.SetActive(false);
        c5.SetActive(false);
        c6.SetActive(false);
        c7.SetActive(false);
    }
    if (Mainmenu.carno == 3)
    {
        if (PlayerPrefs.GetInt("cr") < 4)
        { carlck = true; }
        if (PlayerPrefs.GetInt("cr") >= 4)
        { carlck = false; }
        c1.SetActive(false);
        c2.SetActive(false);
        c3.SetActive(true);
        c4.SetActive(false);
        c5.SetActive(false);
        c6.SetActive(false);
        c7.SetActive(false);
    }
    if (Mainmenu.carno == 4)
    {
        if (PlayerPrefs.GetInt("cr") < 5)
        { carlck = true; }
        if (PlayerPrefs.GetInt("cr") >= 5)
        { carlck = false; }
        c1.SetActive(false);
        c2.SetActive(false);
        c3.SetActive(false);
        c4.SetActive(true);
        c5.SetActive(false);
        c6.SetActive(false);
        c7.SetActive(false);
    }
    if (Mainmenu.carno == 5)
    {
        if (PlayerPrefs.GetInt("cr") < 6)
        { carlck = true; }
        if (PlayerPrefs.GetInt("cr") >= 6)
        { carlck = false; }
        c1.SetActive(false);
        c2.SetActive(false);
        c3.SetActive(false);
        c4.SetActive(false);
        c5.SetActive(true);
        c6.SetActive(false);
        c7.SetActive(false);
    }
    if (Mainmenu.carno == 6)
    {
        // Cars 6 and 7 are locked whatever progress is saved, so the Next button never appears
        // while either is shown.
        carlck = true;
        c1.SetActive(false);
        c2.SetActive(false);
        c3.SetActive(false);
        c4.SetActive(false);
        c5.SetActive(false);
        c6.SetActive(true);
        c7.SetActive(false);
    }
    if (Mainmenu.carno == 7)
    {
        carlck = true;
        c1.SetActive(false);
        c2.SetActive(false);
        c3.SetActive(false);
        c4.SetActive(false);
        c5.SetActive(false);
        c6.SetActive(false);
        c7.SetActive(true);
    }
}


/// <summary>
/// GUI.Button returns true only on the GUI event in which the click completes, so flag changes
/// below take effect inside that pass and later blocks already see them. Every rectangle is a
/// fraction of Screen.width and Screen.height, so the layout scales with resolution. Buttons carry
/// no text; their look comes from the guiSkin.customStyles index passed in, so reordering the
/// skin's custom styles changes which art each button shows.
/// </summary>
void OnGUI()
{
        timer += Time.deltaTime;
	   // While the main menu shows, each pass clears levelslct and quit.
	   if(mainmenu){
		levelslct = false;
		quit = false;
        GUI.DrawTexture(new Rect((Screen.width * 0), (Screen.height * 0), Screen.width, (Screen.height)), MenuDialogue);
        GUI.DrawTexture(new Rect(Screen.width * 0.488f, Screen.height * (0.13f), Screen.width * (0.365f), Screen.height * 0.365f), kl);
		// Play hides the main menu and opens mode select. Since modeselect is tested further down
		// in this same pass, the mode screen begins drawing at once.
		if(GUI.Button(new Rect(Screen.width * (0.566f), Screen.height * (0.55f), Screen.width * (0.38f), Screen.height * (0.09f)), string.Empty, guiSkin.customStyles[1])){
            // Every click sound fetches the AudioSource on this same GameObject and plays temp at
            // volume 0.6, so the GameObject needs an AudioSource for any button here to work.
            GetComponent<AudioSource>().PlayOneShot(temp, 0.6f);
            modeselect = true;
            carselection = false;
            mainmenu = false;
		}
		if(GUI.Button(new Rect(Screen.width * (0.584f), Screen.height * (0.64f), Screen.width * (0.38f), Screen.height * (0.09f)), string.Empty, guiSkin.customStyles[2]))
		{
            GetComponent<AudioSource>().PlayOneShot(temp, 0.6f);
			helpbtn = true;
		}
		if(GUI.Button(new Rect(Screen.width * (0.6f), Screen.height * (0.73f), Screen.width * (0.38f), Screen.height * (0.09f)), string.Empty, guiSkin.customStyles[4]))
		{
            GetComponent<AudioSource>().PlayOneShot(temp, 0.6f);
			quit = true;
			mainmenu = false;
		}
        // The help page is a full-screen button drawn after the menu buttons, and a click anywhere
        // on it clears helpbtn. Because it sits inside the main-menu block, it shows only while
        // mainmenu is true.
        if (helpbtn)
			if(GUI.Button(new Rect(Screen.width *(0.0f), Screen.height * (0.0f), Screen.width, (Screen.height)), string.Empty, guiSkin.customStyles[3]))
			{
				helpbtn = false;
			}
    }
        if (modeselect)
        {

        // The mode-select background fills the whole screen, and the buttons below are drawn over
        // it.
        GUI.DrawTexture(new Rect((Screen.width * 0), (Screen.height * 0), Screen.width, (Screen.height)), modselect);

            // Back returns to the main menu. It shares its rectangle with the main menu's Quit
            // button.
            if (GUI.Button(new Rect(Screen.width * (0.6f), Screen.height * (0.73f), Screen.width * (0.38f), Screen.height * (0.09f)), string.Empty, guiSkin.customStyles[21]))
            {
                GetComponent<AudioSource>().PlayOneShot(temp, 0.6f);
                mainmenu = true;
                modeselect = false;
            }

            // Each of the four mode buttons sets its own flag, clears the other three and moves to
            // car selection, so level select later sees exactly one mode.
            if (GUI.Button(new Rect(Screen.width * (0.53f), Screen.height * (0.345f),Screen.width * (0.17f), Screen.height * (0.17f)), string.Empty, guiSkin.customStyles[22]))
            {
                GetComponent<AudioSource>().PlayOneShot(temp, 0.6f);
                carselection = true;
                freemode = true;
                timemode = false;
                arcadmode = false;
                knockoutmode = false;
                modeselect = false;
            }

            if (GUI.Button(new Rect(Screen.width * (0.67f), Screen.height * (0.345f), Screen.width * (0.17f), Screen.height * (0.17f)), string.Empty, guiSkin.customStyles[23]))
            {
                GetComponent<AudioSource>().PlayOneShot(temp, 0.6f);
                carselection = true;
                freemode = false;
                timemode = true;
                arcadmode = false;
                knockoutmode = false;
                modeselect = false;
            }

            if (GUI.Button(new Rect(Screen.width * (0.555f), Screen.height * (0.5f), Screen.width * (0.17f), Screen.height * (0.17f)), string.Empty, guiSkin.customStyles[24]))
            {
                GetComponent<AudioSource>().PlayOneShot(temp, 0.6f);
                carselection = true;
                freemode = false;
                timemode = false;
                arcadmode = true;
                knockoutmode = false;
                modeselect = false;
            }

            if (GUI.Button(new Rect(Screen.width * (0.695f), Screen.height * (0.5f), Screen.width * (0.17f), Screen.height * (0.17f)), string.Empty, guiSkin.customStyles[25]))
            {
                GetComponent<AudioSource>().PlayOneShot(temp, 0.6f);
                carselection = true;
                freemode = false;
                timemode = false;
                arcadmode = false;
                knockoutmode = true;
                modeselect = false;
            }
        }
      if(carselection)
      {
            // Draws the stats panel for the car on display. For cars 2 to 5, the unlock hint
            // appears under the same "cr" thresholds Update uses for carlck, so the hint and the
            // padlock agree.
            if(Mainmenu.carno==1)
        {
            GUI.DrawTexture(new Rect(Screen.width * (0.003f), Screen.height * (0.48f), Screen.width * (0.3f), Screen.height * (0.22f)), car1stats);
        }
            if (Mainmenu.carno == 2)
            {

            GUI.DrawTexture(new Rect(Screen.width * (0.003f), Screen.height * (0.48f), Screen.width * (0.3f), Screen.height * (0.22f)), car2stats);
            if(PlayerPrefs.GetInt("cr")<3)
         {
               GUI.DrawTexture(new Rect(Screen.width *(0.4f), Screen.height * (0.6f), Screen.width * (0.3f), Screen.height * (0.1f)), car2unlcktxt);
         }
      }
            if (Mainmenu.carno == 3)
            {

            GUI.DrawTexture(new Rect(Screen.width * (0.003f), Screen.height * (0.48f), Screen.width * (0.3f), Screen.height * (0.22f)), car3stats);
            if (PlayerPrefs.GetInt("cr")<4)
         {
               GUI.DrawTexture(new Rect(Screen.width *(0.4f), Screen.height * (0.6f), Screen.width * (0.3f), Screen.height * (0.1f)), car3unlcktxt);
         }
      }
            if (Mainmenu.carno == 4)
         {

            GUI.DrawTexture(new Rect(Screen.width * (0.003f), Screen.height * (0.48f), Screen.width * (0.3f), Screen.height * (0.22f)), car4stats);
            if(PlayerPrefs.GetInt("cr")<5)
         {
               GUI.DrawTexture(new Rect(Screen.width *(0.4f), Screen.height * (0.6f), Screen.width * (0.3f), Screen.height * (0.1f)), car4unlcktxt);
         }
      }
				  if (Mainmenu.carno == 5)
				{

            GUI.DrawTexture(new Rect(Screen.width * (0.003f), Screen.height * (0.48f), Screen.width * (0.3f), Screen.height * (0.22f)), car5stats);
            if(PlayerPrefs.GetInt("cr")<6)
         {
               GUI.DrawTexture(new Rect(Screen.width *(0.4f), Screen.height * (0.6f), Screen.width * (0.3f), Screen.height * (0.1f)), car5unlcktxt);
         }
      }
      if (Mainmenu.carno == 6)
        {

            GUI.DrawTexture(new Rect(Screen.width * (0.003f), Screen.height * (0.48f), Screen.width * (0.3f), Screen.height * (0.22f)), car6stats);
            }
        if (Mainmenu.carno == 7)
        {

            GUI.DrawTexture(new Rect(Screen.width * (0.003f), Screen.height * (0.48f), Screen.width * (0.3f), Screen.height * (0.22f)), car7stats);
        }
        // The padlock over the car follows carlck as last computed in Update.
        if (carlck)
        {GUI.DrawTexture(new Rect(Screen.width * (0.47f), Screen.height * (0.25f), Screen.width * (0.15f), Screen.height * (0.35f)), carlock);}
        // Previous is offered only above car 1 and Next only below car 7, so these buttons never
        // move carno outside 1 to 7.
        if (Mainmenu.carno>1)
      if(GUI.Button(new Rect(Screen.width * (0.2f), Screen.height * (0.38f), Screen.width * (0.08f), Screen.height * (0.09f)), string.Empty, guiSkin.customStyles[6]))
        {
                GetComponent<AudioSource>().PlayOneShot(temp, 0.6f);
        Mainmenu.carno--;
        }
        if (Mainmenu.carno <7)
                    if (GUI.Button(new Rect(Screen.width * (0.8f), Screen.height * (0.38f), Screen.width * (0.08f), Screen.height * (0.09f)), string.Empty, guiSkin.customStyles[7]))
                {
               GetComponent<AudioSource>().PlayOneShot(temp, 0.6f);
			    Mainmenu.carno++;
                }
        // The button leading to level select appears only for an unlocked car, so a locked car
        // cannot be taken further.
        if (!carlck)
				  if (GUI.Button(new Rect(Screen.width * (0.6f), Screen.height * (0.73f), Screen.width * (0.38f), Screen.height * (0.09f)), string.Empty, guiSkin.customStyles[31]))
              {
                  GetComponent<AudioSource>().PlayOneShot(temp, 0.6f);
					levelselected = true;
					carselection = false;
				}
        // Back to mode select. The mode flags stay as they are and are overwritten by the next
        // mode pick.
        if (GUI.Button(new Rect(Screen.width * (0.01f), Screen.height * (0.73f), Screen.width * (0.38f), Screen.height * (0.09f)), string.Empty, guiSkin.customStyles[5]))
        {
                GetComponent<AudioSource>().PlayOneShot(temp, 0.6f);
            modeselect = true;
            carselection = false;
        }
    }
		// Level select. The quit dialog further down is the else branch of this check, so it is
		// drawn only while levelselected is false.
		if(levelselected){
            // Sets the time scale back to 1 on every pass while the level list shows, so game time
            // runs at normal speed from here on.
            Time.timeScale = 1;
            GUI.DrawTexture(new Rect((Screen.width * 0), (Screen.height * 0), Screen.width, (Screen.height)), Levelselecttexture);
            // Back to car selection. The mode flag is kept, so coming forward again shows the same
            // level list.
            if (GUI.Button(new Rect(Screen.width * (0.621f), Screen.height * (0.9f), Screen.width * (0.38f), Screen.height * (0.09f)), string.Empty, guiSkin.customStyles[13]))
            {
                GetComponent<AudioSource>().PlayOneShot(temp, 0.6f);
                    carselection = true;
                    levelselected = false;
            }
            // Free mode offers four levels, ids 1 to 4, all always open. Unlike the other modes,
            // it resets no counters on countNo.
            if (freemode)
 {
				  if(GUI.Button(new Rect(Screen.width * (0.517f), Screen.height * (0.312f), Screen.width * (0.38f), Screen.height * (0.09f)), string.Empty, guiSkin.customStyles[14]))
              {
                  GetComponent<AudioSource>().PlayOneShot(temp, 0.6f);
                ldbar = 1;
					lodbar = true;
				}
				  if(GUI.Button(new Rect(Screen.width * (0.534f), Screen.height * (0.404f), Screen.width * (0.38f), Screen.height * (0.09f)), string.Empty, guiSkin.customStyles[15]))
              {
                  GetComponent<AudioSource>().PlayOneShot(temp, 0.6f);
                ldbar = 2;
					lodbar = true;
              }
				  if(GUI.Button(new Rect(Screen.width * (0.551f), Screen.height * (0.496f), Screen.width * (0.38f), Screen.height * (0.09f)), string.Empty, guiSkin.customStyles[16]))
              {
                  GetComponent<AudioSource>().PlayOneShot(temp, 0.6f);
                ldbar = 3;
					lodbar = true;
				}
				  if(GUI.Button(new Rect(Screen.width * (0.567f), Screen.height * (0.588f), Screen.width * (0.38f), Screen.height * (0.09f)), string.Empty, guiSkin.customStyles[17]))
              {
                  GetComponent<AudioSource>().PlayOneShot(temp, 0.6f);
                    ldbar = 4;
					lodbar = true;
				}
      }
      // Time mode offers ids 5 to 11. Level 5 is always open, and level n needs a saved "t" of at
      // least n − 4; with t = 3, levels 5, 6 and 7 are open. Rows are handled from the bottom of
      // the screen upward.
      if (timemode)
      {
                
                // A locked row still calls GUI.Button, in a locked style, but ignores the result,
                // so clicking it does nothing. A padlock is drawn near the right end of the
                // 0.38-wide button. The locked and open checks use complementary conditions, so
                // each row is drawn exactly once.
                if (PlayerPrefs.GetInt("t") < 7)
                {GUI.Button(new Rect(Screen.width * (0.601f), Screen.height * (0.64f + 0.132f), Screen.width * (0.38f), Screen.height * (0.09f)), string.Empty, guiSkin.customStyles[39]);
                    GUI.DrawTexture(new Rect(Screen.width * (0.601f + 0.347f), Screen.height * (0.8175f), Screen.width * (0.042f), Screen.height * (0.07f)), levelock);
                }
                if (PlayerPrefs.GetInt("t") >= 7)
                    if (GUI.Button(new Rect(Screen.width * (0.601f), Screen.height * (0.64f + 0.132f), Screen.width * (0.38f), Screen.height * (0.09f)), string.Empty, guiSkin.customStyles[20]))
                    {countNo.playerLaps = 0;
                        GetComponent<AudioSource>().PlayOneShot(temp, 0.6f);
                        ldbar = 11;
                    lodbar = true;}


                if (PlayerPrefs.GetInt("t") < 6)
                {GUI.Button(new Rect(Screen.width * (0.584f), Screen.height * (0.68f), Screen.width * (0.38f), Screen.height * (0.09f)), string.Empty, guiSkin.customStyles[38]);
                    GUI.DrawTexture(new Rect(Screen.width * (0.584f + 0.348f), Screen.height * (0.7275f), Screen.width * (0.042f), Screen.height * (0.07f)), levelock);}

                if (PlayerPrefs.GetInt("t") >= 6)
					if(GUI.Button(new Rect(Screen.width * (0.584f), Screen.height * (0.68f), Screen.width * (0.38f), Screen.height * (0.09f)), string.Empty, guiSkin.customStyles[19]))
                    {countNo.playerLaps = 0;
                        GetComponent<AudioSource>().PlayOneShot(temp, 0.6f);
                        ldbar = 10;
						lodbar = true;}

                if (PlayerPrefs.GetInt("t") < 5)
                {GUI.Button(new Rect(Screen.width * (0.567f), Screen.height * (0.588f), Screen.width * (0.38f), Screen.height * (0.09f)), string.Empty, guiSkin.customStyles[37]);
                    GUI.DrawTexture(new Rect(Screen.width * (0.567f + 0.349f), Screen.height * (0.6375f), Screen.width * (0.042f), Screen.height * (0.07f)), levelock);}

                if (PlayerPrefs.GetInt("t") >= 5)
					if(GUI.Button(new Rect(Screen.width * (0.567f), Screen.height * (0.588f), Screen.width * (0.38f), Screen.height * (0.09f)), string.Empty, guiSkin.customStyles[18]))
                    {GetComponent<AudioSource>().PlayOneShot(temp, 0.6f);
                        countNo.playerLaps = 0;
                        ldbar = 9;
						lodbar = true;}

                if (PlayerPrefs.GetInt("t") < 4)
                {GUI.Button(new Rect(Screen.width * (0.551f), Screen.height * (0.496f), Screen.width * (0.38f), Screen.height * (0.09f)), string.Empty, guiSkin.customStyles[36]);
                    GUI.DrawTexture(new Rect(Screen.width * (0.551f + 0.348f), Screen.height * (0.5475f), Screen.width * (0.042f), Screen.height * (0.07f)), levelock);}

                if (PlayerPrefs.GetInt("t") >= 4)
					if(GUI.Button(new Rect(Screen.width * (0.551f), Screen.height * (0.496f), Screen.width * (0.38f), Screen.height * (0.09f)), string.Empty, guiSkin.customStyles[17]))
                    {GetComponent<AudioSource>().PlayOneShot(temp, 0.6f);
                        countNo.playerLaps = 0;
                        ldbar = 8;
						lodbar = true;}

                if (PlayerPrefs.GetInt("t") < 3)
                {GUI.Button(new Rect(Screen.width * (0.534f), Screen.height * (0.404f), Screen.width * (0.38f), Screen.height * (0.09f)), string.Empty, guiSkin.customStyles[35]);
                    GUI.DrawTexture(new Rect(Screen.width * (0.534f + 0.348f), Screen.height * (0.4595f), Screen.width * (0.042f), Screen.height * (0.07f)), levelock);}

                if (PlayerPrefs.GetInt("t") >= 3)
					if(GUI.Button(new Rect(Screen.width * (0.534f), Screen.height * (0.404f), Screen.width * (0.38f), Screen.height * (0.09f)), string.Empty, guiSkin.customStyles[16]))
                    {GetComponent<AudioSource>().PlayOneShot(temp, 0.6f);
                        countNo.playerLaps = 0;
                        ldbar = 7;
						lodbar = true;}

                if (PlayerPrefs.GetInt("t") < 2)
                {GUI.Button(new Rect(Screen.width * (0.517f), Screen.height * (0.312f), Screen.width * (0.38f), Screen.height * (0.09f)), string.Empty, guiSkin.customStyles[34]);
                    GUI.DrawTexture(new Rect(Screen.width * (0.517f + 0.348f), Screen.height * (0.312f + 0.053f), Screen.width * (0.042f), Screen.height * (0.07f)), levelock);}

                if (PlayerPrefs.GetInt("t") >= 2)
					if(GUI.Button(new Rect(Screen.width * (0.517f), Screen.height * (0.312f), Screen.width * (0.38f), Screen.height * (0.09f)), string.Empty, guiSkin.customStyles[15]))
                    {GetComponent<AudioSource>().PlayOneShot(temp, 0.6f);
                        countNo.playerLaps = 0;
                        ldbar = 6;
						lodbar = true;}

                // The first time-mode level has no lock check and always starts level 5.
                if (GUI.Button(new Rect(Screen.width * (0.5f), Screen.height * (0.22f), Screen.width * (0.38f), Screen.height * (0.09f)), string.Empty, guiSkin.customStyles[14]))
                {GetComponent<AudioSource>().PlayOneShot(temp, 0.6f);
                    countNo.playerLaps = 0;
                    ldbar = 5;
					lodbar = true;
				}

      }
            // Knockout offers ids 12 to 15. Level 12 is always open, and level n needs a saved "k"
            // of at least n − 11; with k = 2, levels 12 and 13 are open. Each knockout row uses
            // the same rectangle and style as the free-mode row of the same rank.
            if (knockoutmode)
            {


                if (PlayerPrefs.GetInt("k") < 4)
                {
                    // Locked knockout rows ignore the GUI.Button result in the same way as locked
                    // time-mode rows, with the padlock at the matching offset.
                    GUI.Button(new Rect(Screen.width * (0.567f), Screen.height * (0.588f), Screen.width * (0.38f), Screen.height * (0.09f)), string.Empty, guiSkin.customStyles[36]);
                    GUI.DrawTexture(new Rect(Screen.width * (0.567f + 0.349f), Screen.height * (0.6375f), Screen.width * (0.042f), Screen.height * (0.07f)), levelock);
                }

                if (PlayerPrefs.GetInt("k") >= 4)
                    if (GUI.Button(new Rect(Screen.width * (0.567f), Screen.height * (0.588f), Screen.width * (0.38f), Screen.height * (0.09f)), string.Empty, guiSkin.customStyles[17]))
                    {
                        // Like time mode, knockout resets only countNo.playerLaps before storing
                        // the level id.
                        countNo.playerLaps = 0;
                        GetComponent<AudioSource>().PlayOneShot(temp, 0.6f);
                        ldbar = 15;
                        lodbar = true;
                    }
                if (PlayerPrefs.GetInt("k") < 3)
                {
                    GUI.Button(new Rect(Screen.width * (0.551f), Screen.height * (0.496f), Screen.width * (0.38f), Screen.height * (0.09f)), string.Empty, guiSkin.customStyles[35]);
                    GUI.DrawTexture(new Rect(Screen.width * (0.551f + 0.348f), Screen.height * (0.5475f), Screen.width * (0.042f), Screen.height * (0.07f)), levelock);
                }

                if (PlayerPrefs.GetInt("k") >= 3)
                    if (GUI.Button(new Rect(Screen.width * (0.551f), Screen.height * (0.496f), Screen.width * (0.38f), Screen.height * (0.09f)), string.Empty, guiSkin.customStyles[16]))
                    {
                        countNo.playerLaps = 0;
                        GetComponent<AudioSource>().PlayOneShot(temp, 0.6f);
                        ldbar = 14;
                        lodbar = true;
                    }

                if (PlayerPrefs.GetInt("k") < 2)
                {
                    GUI.Button(new Rect(Screen.width * (0.534f), Screen.height * (0.404f), Screen.width * (0.38f), Screen.height * (0.09f)), string.Empty, guiSkin.customStyles[34]);
                    GUI.DrawTexture(new Rect(Screen.width * (0.534f + 0.348f), Screen.height * (0.4595f), Screen.width * (0.042f), Screen.height * (0.07f)), levelock);
                }

                if (PlayerPrefs.GetInt("k") >= 2)
                    if (GUI.Button(new Rect(Screen.width * (0.534f), Screen.height * (0.404f), Screen.width * (0.38f), Screen.height * (0.09f)), string.Empty, guiSkin.customStyles[15]))
                    {
                        countNo.playerLaps = 0;
                        GetComponent<AudioSource>().PlayOneShot(temp, 0.6f);
                        ldbar = 13;
                        lodbar = true;
                    }
                // The first knockout level is always open and starts level 12.
                if (GUI.Button(new Rect(Screen.width * (0.517f), Screen.height * (0.312f), Screen.width * (0.38f), Screen.height * (0.09f)), string.Empty, guiSkin.customStyles[14]))
                {
                    countNo.playerLaps = 0;
                    GetComponent<AudioSource>().PlayOneShot(temp, 0.6f);
                    ldbar = 12;
                    lodbar = true;
                }

            }
            // Arcade offers ids 16 to 21. Level 16 is always open, and level n needs a saved "a"
            // of at least n − 15; with a = 4, levels 16 to 19 are open. Its rows reuse the
            // rectangles and styles of the first six time-mode rows.
            if (arcadmode)
            {

                if (PlayerPrefs.GetInt("a") < 6)
                {
                    GUI.Button(new Rect(Screen.width * (0.584f), Screen.height * (0.68f), Screen.width * (0.38f), Screen.height * (0.09f)), string.Empty, guiSkin.customStyles[38]);
                    GUI.DrawTexture(new Rect(Screen.width * (0.584f + 0.348f), Screen.height * (0.7275f), Screen.width * (0.042f), Screen.height * (0.07f)), levelock);
                }

                if (PlayerPrefs.GetInt("a") >= 6)
                    if (GUI.Button(new Rect(Screen.width * (0.584f), Screen.height * (0.68f), Screen.width * (0.38f), Screen.height * (0.09f)), string.Empty, guiSkin.customStyles[19]))
                    {countNo.lapno = 0;  countNo.playerLaps = 0; countNo.comcarLaps = 0;
                        GetComponent<AudioSource>().PlayOneShot(temp, 0.6f);
                        ldbar = 21;
                        lodbar = true;

                    }


                if (PlayerPrefs.GetInt("a") < 5)

                {
                    GUI.Button(new Rect(Screen.width * (0.567f), Screen.height * (0.588f), Screen.width * (0.38f), Screen.height * (0.09f)), string.Empty, guiSkin.customStyles[37]);
                    GUI.DrawTexture(new Rect(Screen.width * (0.567f + 0.349f), Screen.height * (0.6375f), Screen.width * (0.042f), Screen.height * (0.07f)), levelock);
                }

                if (PlayerPrefs.GetInt("a") >= 5)
                    if (GUI.Button(new Rect(Screen.width * (0.567f), Screen.height * (0.588f), Screen.width * (0.38f), Screen.height * (0.09f)), string.Empty, guiSkin.customStyles[18]))
                    {countNo.lapno = 0;  countNo.playerLaps = 0; countNo.comcarLaps = 0;
                        GetComponent<AudioSource>().PlayOneShot(temp, 0.6f);
                        ldbar = 20;
                        lodbar = true;
                    }
                if (PlayerPrefs.GetInt("a") < 4)
                {
                    GUI.Button(new Rect(Screen.width * (0.551f), Screen.height * (0.496f), Screen.width * (0.38f), Screen.height * (0.09f)), string.Empty, guiSkin.customStyles[36]);
                    GUI.DrawTexture(new Rect(Screen.width * (0.551f + 0.348f), Screen.height * (0.5475f), Screen.width * (0.042f), Screen.height * (0.07f)), levelock);
                }

                if (PlayerPrefs.GetInt("a") >= 4)
                    if (GUI.Button(new Rect(Screen.width * (0.551f), Screen.height * (0.496f), Screen.width * (0.38f), Screen.height * (0.09f)), string.Empty, guiSkin.customStyles[17]))
                    {countNo.lapno = 0;  countNo.playerLaps = 0; countNo.comcarLaps = 0;
                        GetComponent<AudioSource>().PlayOneShot(temp, 0.6f);
                        ldbar = 19;
                        lodbar = true;
                    }

                if (PlayerPrefs.GetInt("a") < 3)
                {
                    GUI.Button(new Rect(Screen.width * (0.534f), Screen.height * (0.404f), Screen.width * (0.38f), Screen.height * (0.09f)), string.Empty, guiSkin.customStyles[35]);
                    GUI.DrawTexture(new Rect(Screen.width * (0.534f + 0.348f), Screen.height * (0.4595f), Screen.width * (0.042f), Screen.height * (0.07f)), levelock);
                }

                if (PlayerPrefs.GetInt("a") >= 3)
                    if (GUI.Button(new Rect(Screen.width * (0.534f), Screen.height * (0.404f), Screen.width * (0.38f), Screen.height * (0.09f)), string.Empty, guiSkin.customStyles[16]))
                    {countNo.lapno = 0;  countNo.playerLaps = 0; countNo.comcarLaps = 0;
                        GetComponent<AudioSource>().PlayOneShot(temp, 0.6f);
                        ldbar = 18;
                        lodbar = true;
                    }

                if (PlayerPrefs.GetInt("a") < 2)
                {
                    GUI.Button(new Rect(Screen.width * (0.517f), Screen.height * (0.312f), Screen.width * (0.38f), Screen.height * (0.09f)), string.Empty, guiSkin.customStyles[34]);
                    GUI.DrawTexture(new Rect(Screen.width * (0.517f + 0.348f), Screen.height * (0.312f + 0.053f), Screen.width * (0.042f), Screen.height * (0.07f)), levelock);
                }

                if (PlayerPrefs.GetInt("a") >= 2)
                    if (GUI.Button(new Rect(Screen.width * (0.517f), Screen.height * (0.312f), Screen.width * (0.38f), Screen.height * (0.09f)), string.Empty, guiSkin.customStyles[15]))
                    {countNo.lapno = 0;  countNo.playerLaps = 0; countNo.comcarLaps = 0;
                        GetComponent<AudioSource>().PlayOneShot(temp, 0.6f);
                        ldbar = 17;
                        lodbar = true;
                    }

                // The first arcade level is always open and starts level 16.
                if (GUI.Button(new Rect(Screen.width * (0.5f), Screen.height * (0.22f), Screen.width * (0.38f), Screen.height * (0.09f)), string.Empty, guiSkin.customStyles[14]))
                {
                    countNo.lapno = 0;  countNo.playerLaps = 0; countNo.comcarLaps = 0;
                    GetComponent<AudioSource>().PlayOneShot(temp, 0.6f);
                    ldbar = 16;
                    lodbar = true;
                }

            }
        }
        else if (quit)  {
			// Each pass of the quit dialog keeps mainmenu and levelslct cleared, so only the
			// dialog's own No button brings the main menu back.
			mainmenu = false;
			levelslct = false;
			GUI.DrawTexture(new Rect((Screen.width * 0), (Screen.height * 0), Screen.width, (Screen.height)), quitdia);
             // Application.Quit is called before the click sound starts. The two buttons are
             // joined by else if, so the second is not handled in a pass where the first reports a
             // click.
             if(GUI.Button(new Rect(Screen.width * (0.59f), Screen.height * (0.64f), Screen.width * (0.38f), Screen.height * (0.09f)), string.Empty, guiSkin.customStyles[30]))
                {
                    Application.Quit();
                    GetComponent<AudioSource>().PlayOneShot(temp, 0.6f);
                }
                 else if(GUI.Button(new Rect(Screen.width * (0.611f), Screen.height * (0.73f), Screen.width * (0.38f), Screen.height * (0.09f)), string.Empty, guiSkin.customStyles[29]))
                {     GetComponent<AudioSource>().PlayOneShot(temp, 0.6f);
                    // No closes the dialog and shows the main menu again from the next pass.
                    quit = false;
                    mainmenu = true;
                }
				
				
		}
		
	}
}
