/*
 * Runs the HUD, race clock, pause menu and end-of-race screens for every race scene, and picks
 * each scene's rules by comparing Application.loadedLevel to fixed indices. Start picks the
 * player's car controller from Mainmenu.carno and sets the starting clock for the scene. Each
 * frame, Update enables the car object matching carno, copies countNo.playerLaps into currentlap
 * and moves the clock. OnGUI draws the HUD and decides pass or fail from the lap count, the clock
 * or static result flags held by other classes; once pauseplay, levlfail or levlpass is set, it
 * mutes the car, draws a full-screen overlay and, on a pass, writes progress to PlayerPrefs. Every
 * exit button clears the shared static counters before loading a scene, because static fields keep
 * their values across LoadLevel and the next race reads them.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Needs gari filled in carno order and a guiSkin with at least 42 custom styles, since OnGUI reads
/// customStyles up to index 41.
/// </summary>
public class level1timer : MonoBehaviour {
	/// <summary>
	/// Update enables the one of these five objects whose position matches Mainmenu.carno 1 to 5
	/// and disables the other four; for any other carno it changes none of them.
	/// </summary>
	public GameObject c1;

	public GameObject c2;

	public GameObject c3;

	public GameObject c4;

	public GameObject c5;
	/// <summary>
	/// strng and btn choose which of the two steering buttons OnGUI shows; a click on either sets
	/// the other flag and clears its own, and Start resets them so btn is shown.
	/// </summary>
	public bool strng;






	public GUISkin guiSkin;

	/// <summary>
	/// Seconds on the clock. Start sets it for scenes 5 to 11, where it counts down; other scenes
	/// start from the inspector value and count up.
	/// </summary>
	public float timer;
	/// <summary>
	/// minutes and seconds are recomputed from timer on every Update and only read by the clock
	/// label in OnGUI.
	/// </summary>
	int minutes;
	int seconds;
	/// <summary>
	/// Lap target for scenes 5 to 11, whose pass check fires at lapstime + 1; scenes 12 to 14 show
	/// lapstime + 1 as the lap total and scenes 16 to 18 show lapstime.
	/// </summary>
	int lapstime = 2 ;
	int currentlap=1;


	/// <summary>
	/// Overlay switches read at the end of OnGUI; a fresh scene load starts them false, and Start
	/// also clears levlpass explicitly.
	/// </summary>
	bool pauseplay;
	bool levlfail;
	public bool levlpass;
	public bool btn=true;

	/// <summary>
	/// One-shot guards, so each overlay writes its ads key to PlayerPrefs only once per scene load
	/// instead of on every OnGUI call.
	/// </summary>
	bool pauseAd = true;
	bool failAd = true;
	bool clearAd = true;

	public Texture laptxt;

	public Texture timetxt;

	public Texture positiontxt;

	public Texture pausemenu;
	public Texture levelfail;
	public Texture levelpass;

	public Unity_Add y;




	/// <summary>
	/// Controller whose steeringWheelControl the steering buttons toggle; Start replaces the
	/// inspector value with the component on gari[carno - 1].
	/// </summary>
	public RCCCarControllerV2 rss;
	public GameObject[] gari;



	/// <summary>
	/// carno 3 reads gari[2], and so on. If carno is outside 1 to 5, rss keeps its inspector value;
	/// gari needs at least carno entries or the lookup throws.
	/// </summary>
	void Start () {
		
		strng = false;
		btn = true;
		if (Mainmenu.carno == 1) {
			rss = gari[0].GetComponent<RCCCarControllerV2> ();
		}

		if (Mainmenu.carno == 2) {
			rss = gari[1].GetComponent<RCCCarControllerV2> ();
		}

		if (Mainmenu.carno == 3) {
			rss = gari[2].GetComponent<RCCCarControllerV2> ();
		}

		if (Mainmenu.carno == 4) {
			rss = gari[3].GetComponent<RCCCarControllerV2> ();
		}

		if (Mainmenu.carno == 5) {
			rss = gari[4].GetComponent<RCCCarControllerV2> ();
		}


		// Cleared before any HUD logic runs, so a pass from a previous run of this object cannot
		// show at the start.
		levlpass= false;

		// Countdown lengths in seconds. For example, 110 first shows as 01:50 and 240 as 04:00.
		if(Application.loadedLevel==5){
			timer = 110;
		}
		if(Application.loadedLevel==6){
			timer = 210;
		}
		if(Application.loadedLevel==7){
			timer = 150;
		}
		if(Application.loadedLevel==8){
			timer = 150;
		}
		if(Application.loadedLevel==9){
			timer = 210;
		}
        if(Application.loadedLevel==10){
			timer = 210;
		}
        if(Application.loadedLevel==11){
			timer = 240;
		}

		// Restores normal speed, because the pass, fail and pause screens leave Time.timeScale at
		// 0 and the pause-menu restart reloads the scene without resetting it.
		Time.timeScale = 1;
		
	}

	/// <summary>
	/// Time.deltaTime is scaled by Time.timeScale, so while an overlay holds the scale at 0 the
	/// clock below stops moving without any extra check.
	/// </summary>
	void Update () {

        // currentlap is overwritten from countNo.playerLaps every frame, so any local change to
        // currentlap lasts only until the next Update.
        currentlap = countNo.playerLaps;
		// Runs every frame, so a change to Mainmenu.carno mid-race swaps the visible car object on
		// the next Update.
		if (Mainmenu.carno == 1) {
			c1.SetActive (true);
			c2.SetActive (false);
			c3.SetActive (false);
			c4.SetActive (false);
			c5.SetActive (false);
		}

		if (Mainmenu.carno == 2) {
			c1.SetActive (false);
			c2.SetActive (true);
			c3.SetActive (false);
			c4.SetActive (false);
			c5.SetActive (false);
		}
		if (Mainmenu.carno == 3) {
			c1.SetActive (false);
			c2.SetActive (false);
			c3.SetActive (true);
			c4.SetActive (false);
			c5.SetActive (false);
		}
		if (Mainmenu.carno == 4) {
			c1.SetActive (false);
			c2.SetActive (false);
			c3.SetActive (false);
			c4.SetActive (true);
			c5.SetActive (false);
		}
		if (Mainmenu.carno == 5) {
			c1.SetActive (false);
			c2.SetActive (false);
			c3.SetActive (false);
			c4.SetActive (false);
			c5.SetActive (true);
		}

		// Scenes 5 to 11 count down. The cast applies to timer before the division: timer 75.9
		// gives (int)75, so minutes 1 and seconds 15, shown as 01:15.
		if(Application.loadedLevel>=5 && Application.loadedLevel<=11){

			timer-=Time.deltaTime;
			minutes = (int) timer/ 60;
			seconds = (int) timer%60;

		}

		else {
			// Every other scene counts up from the inspector value of timer, using the same
			// minutes and seconds split.
			timer+=Time.deltaTime;
			minutes = (int) timer/ 60;
			seconds = (int) timer%60;
		}
	
	}



	/// <summary>
	/// Unity can call this several times per frame, once per GUI event, so every check and
	/// PlayerPrefs write below repeats on each call. Later draws stack on top, which is why the
	/// pause, fail and pass overlays come last and cover the HUD.
	/// </summary>
	void OnGUI () {
		// Both steering buttons sit in the same top-left spot and only one flag is true at a time,
		// so they act as one toggle; the button made visible by a click appears from the next
		// call.
		if (strng && GUI.Button (new Rect (Screen.width * 0.03f, Screen.height * 0.2f, Screen.width * 0.08f, Screen.height * 0.12f), "", guiSkin.customStyles [40])) {
			strng = false;
			btn = true;
			rss.steeringWheelControl = true;
		}
		if (btn && GUI.Button (new Rect (Screen.width * 0.03f, Screen.height * 0.2f, Screen.width * 0.1f, Screen.height * 0.08f), "", guiSkin.customStyles [41])) {
			btn = false;
			strng = true;
			rss.steeringWheelControl = false;
		}

		
		// Scenes 1 to 4 show only the clock and the pause button; this class decides no pass or
		// fail for them.
		if(Application.loadedLevel==1){
			GUI.DrawTexture(new Rect(Screen.width * 0.01f,Screen.height * 0.082f,Screen.width * 0.175f,Screen.height * 0.053f),timetxt);
			// Pause button, style 32, in the top-left corner; it only raises pauseplay, and the
			// pause block near the end draws the menu.
			if (GUI.Button(new Rect(Screen.width * 0.02f, Screen.height * 0.026f, Screen.width * 0.025f, Screen.height * 0.053f), "",guiSkin.customStyles[32])) {
				pauseplay=true;
			}
			// ToString("00:") pads the minutes to two digits and copies the colon literally, so 2
			// minutes and 5 seconds render as 02:05.
			GUI.Box(new Rect(Screen.width*0.1f,Screen.height*0.085f,Screen.width*0.1f,Screen.height*0.5f),""+ minutes .ToString ("00:") + seconds.ToString ("00"),guiSkin.customStyles[0]);


		}
		if(Application.loadedLevel==2){
			GUI.DrawTexture(new Rect(Screen.width * 0.01f,Screen.height * 0.082f,Screen.width * 0.175f,Screen.height * 0.053f),timetxt);
			if (GUI.Button(new Rect(Screen.width * 0.02f, Screen.height * 0.026f, Screen.width * 0.025f, Screen.height * 0.053f), "",guiSkin.customStyles[32])) {
				pauseplay=true;
			}
			GUI.Box(new Rect(Screen.width*0.1f,Screen.height*0.085f,Screen.width*0.1f,Screen.height*0.5f),""+ minutes .ToString ("00:") + seconds.ToString ("00"),guiSkin.customStyles[0]);
			

		}
		if(Application.loadedLevel==3){
			GUI.DrawTexture(new Rect(Screen.width * 0.01f,Screen.height * 0.082f,Screen.width * 0.175f,Screen.height * 0.053f),timetxt);
			if (GUI.Button(new Rect(Screen.width * 0.02f, Screen.height * 0.026f, Screen.width * 0.025f, Screen.height * 0.053f), "",guiSkin.customStyles[32])) {
				pauseplay=true;
			}
			GUI.Box(new Rect(Screen.width*0.1f,Screen.height*0.085f,Screen.width*0.1f,Screen.height*0.5f),""+ minutes .ToString ("00:") + seconds.ToString ("00"),guiSkin.customStyles[0]);

		}
		if(Application.loadedLevel==4){
			GUI.DrawTexture(new Rect(Screen.width * 0.01f,Screen.height * 0.082f,Screen.width * 0.175f,Screen.height * 0.053f),timetxt);
			if (GUI.Button(new Rect(Screen.width * 0.02f, Screen.height * 0.026f, Screen.width * 0.025f, Screen.height * 0.053f), "",guiSkin.customStyles[32])) {
				pauseplay=true;
			}
			GUI.Box(new Rect(Screen.width*0.1f,Screen.height*0.085f,Screen.width*0.1f,Screen.height*0.5f),""+ minutes .ToString ("00:") + seconds.ToString ("00"),guiSkin.customStyles[0]);

		}


		// Scenes 5 to 11 fail when the countdown drops under 1 rather than 0, so the fail fires as
		// the label reaches 00:00; the fail block then freezes time, which also stops the clock.
		if(Application.loadedLevel==5){

			if(timer<1){

				levlfail=true;

			}


			GUI.DrawTexture(new Rect(Screen.width * 0.045f,Screen.height * 0.026f,Screen.width * 0.14f,Screen.height * 0.053f),laptxt);
			GUI.DrawTexture(new Rect(Screen.width * 0.01f,Screen.height * 0.082f,Screen.width * 0.175f,Screen.height * 0.053f),timetxt);
			// Lap label built from currentlap and lapstime; on the second lap it reads 2 / 2.
			GUI.Box(new Rect(Screen.width*0.12f,Screen.height*0.033f,Screen.width*0.1f,Screen.height*0.5f),""+currentlap+ " / "+lapstime,guiSkin.customStyles[0]);

			if (GUI.Button(new Rect(Screen.width * 0.02f, Screen.height * 0.026f, Screen.width * 0.025f, Screen.height * 0.053f), "",guiSkin.customStyles[32])) {
				pauseplay=true;
			}
			GUI.Box(new Rect(Screen.width*0.1f,Screen.height*0.085f,Screen.width*0.1f,Screen.height*0.5f),""+ minutes .ToString ("00:") + seconds.ToString ("00"),guiSkin.customStyles[0]);

			// The pass fires when the lap counter reaches one past lapstime, so with lapstime 2
			// the race ends as currentlap turns 3. Resetting countNo.playerLaps keeps Update from
			// copying the old lap back into currentlap on the next frame.
			if(currentlap == lapstime + 1 ) {
				countNo.playerLaps=0;
				currentlap=0;
				// Freezing time also halts the countdown, so after a pass the timer cannot later
				// fall under 1 and raise a fail.
				Time.timeScale=0;
				levlpass=true;

			}

		}

		// Same rules as scene 5, with the countdown length Start gives scene 6.
		if(Application.loadedLevel==6){

			if(timer<1){

				levlfail=true;

			}


			GUI.DrawTexture(new Rect(Screen.width * 0.045f,Screen.height * 0.026f,Screen.width * 0.14f,Screen.height * 0.053f),laptxt);
			GUI.DrawTexture(new Rect(Screen.width * 0.01f,Screen.height * 0.082f,Screen.width * 0.175f,Screen.height * 0.053f),timetxt);
			GUI.Box(new Rect(Screen.width*0.12f,Screen.height*0.033f,Screen.width*0.1f,Screen.height*0.5f),""+currentlap+ " / "+lapstime,guiSkin.customStyles[0]);


			if (GUI.Button(new Rect(Screen.width * 0.02f, Screen.height * 0.026f, Screen.width * 0.025f, Screen.height * 0.053f), "",guiSkin.customStyles[32])) {
				pauseplay=true;
			}
			GUI.Box(new Rect(Screen.width*0.1f,Screen.height*0.085f,Screen.width*0.1f,Screen.height*0.5f),""+ minutes .ToString ("00:") + seconds.ToString ("00"),guiSkin.customStyles[0]);



			if(currentlap == lapstime + 1 ) {
				countNo.playerLaps=0;
				currentlap=0;
				Time.timeScale=0;
				levlpass=true;

			}

		}


		// Same lap and countdown rules as scene 5.
		if(Application.loadedLevel==7){

			if(timer<1){

				levlfail=true;

			}


			GUI.DrawTexture(new Rect(Screen.width * 0.045f,Screen.height * 0.026f,Screen.width * 0.14f,Screen.height * 0.053f),laptxt);
			GUI.DrawTexture(new Rect(Screen.width * 0.01f,Screen.height * 0.082f,Screen.width * 0.175f,Screen.height * 0.053f),timetxt);
			GUI.Box(new Rect(Screen.width*0.12f,Screen.height*0.033f,Screen.width*0.1f,Screen.height*0.5f),""+currentlap+ " / "+lapstime,guiSkin.customStyles[0]);


			if (GUI.Button(new Rect(Screen.width * 0.02f, Screen.height * 0.026f, Screen.width * 0.025f, Screen.height * 0.053f), "",guiSkin.customStyles[32])) {
				pauseplay=true;
			}
			GUI.Box(new Rect(Screen.width*0.1f,Screen.height*0.085f,Screen.width*0.1f,Screen.height*0.5f),""+ minutes .ToString ("00:") + seconds.ToString ("00"),guiSkin.customStyles[0]);

			if(currentlap == lapstime + 1 ) {
				countNo.playerLaps=0;
				currentlap=0;
				Time.timeScale=0;
				levlpass=true;
			}

		}


		if(Application.loadedLevel==8){

			if(timer<1){

				levlfail=true;

			}


			GUI.DrawTexture(new Rect(Screen.width * 0.045f,Screen.height * 0.026f,Screen.width * 0.14f,Screen.height * 0.053f),laptxt);
			GUI.DrawTexture(new Rect(Screen.width * 0.01f,Screen.height * 0.082f,Screen.width * 0.175f,Screen.height * 0.053f),timetxt);
			// The total shown here is the literal 1; the pass check below still compares
			// currentlap with lapstime + 1.
			GUI.Box(new Rect(Screen.width*0.12f,Screen.height*0.033f,Screen.width*0.1f,Screen.height*0.5f),""+currentlap+ " / 1",guiSkin.customStyles[0]);


			if (GUI.Button(new Rect(Screen.width * 0.02f, Screen.height * 0.026f, Screen.width * 0.025f, Screen.height * 0.053f), "",guiSkin.customStyles[32])) {
				pauseplay=true;
			}
			GUI.Box(new Rect(Screen.width*0.1f,Screen.height*0.085f,Screen.width*0.1f,Screen.height*0.5f),""+ minutes .ToString ("00:") + seconds.ToString ("00"),guiSkin.customStyles[0]);


			if(currentlap == lapstime + 1 ) {
				countNo.playerLaps=0;
				currentlap=0;
				Time.timeScale=0;
				levlpass=true;

			}

		}

		// Same lap and countdown rules as scene 5, with the fixed 1 total in the label.
		if(Application.loadedLevel==9){

			if(timer<1){

				levlfail=true;

			}


			GUI.DrawTexture(new Rect(Screen.width * 0.045f,Screen.height * 0.026f,Screen.width * 0.14f,Screen.height * 0.053f),laptxt);
			GUI.DrawTexture(new Rect(Screen.width * 0.01f,Screen.height * 0.082f,Screen.width * 0.175f,Screen.height * 0.053f),timetxt);
			GUI.Box(new Rect(Screen.width*0.12f,Screen.height*0.033f,Screen.width*0.1f,Screen.height*0.5f),""+currentlap+ " / 1",guiSkin.customStyles[0]);


			if (GUI.Button(new Rect(Screen.width * 0.02f, Screen.height * 0.026f, Screen.width * 0.025f, Screen.height * 0.053f), "",guiSkin.customStyles[32])) {
				pauseplay=true;
			}
			GUI.Box(new Rect(Screen.width*0.1f,Screen.height*0.085f,Screen.width*0.1f,Screen.height*0.5f),""+ minutes .ToString ("00:") + seconds.ToString ("00"),guiSkin.customStyles[0]);


			if(currentlap == lapstime + 1 ) {
				countNo.playerLaps=0;
				currentlap=0;
				Time.timeScale=0;
				levlpass=true;

			}

		}

		if(Application.loadedLevel==10){

			if(timer<1){

				levlfail=true;

			}


			GUI.DrawTexture(new Rect(Screen.width * 0.045f,Screen.height * 0.026f,Screen.width * 0.14f,Screen.height * 0.053f),laptxt);
			GUI.DrawTexture(new Rect(Screen.width * 0.01f,Screen.height * 0.082f,Screen.width * 0.175f,Screen.height * 0.053f),timetxt);
			GUI.Box(new Rect(Screen.width*0.12f,Screen.height*0.033f,Screen.width*0.1f,Screen.height*0.5f),""+currentlap+ " / 1",guiSkin.customStyles[0]);


			if (GUI.Button(new Rect(Screen.width * 0.02f, Screen.height * 0.026f, Screen.width * 0.025f, Screen.height * 0.053f), "",guiSkin.customStyles[32])) {
				pauseplay=true;
			}
			GUI.Box(new Rect(Screen.width*0.1f,Screen.height*0.085f,Screen.width*0.1f,Screen.height*0.5f),""+ minutes .ToString ("00:") + seconds.ToString ("00"),guiSkin.customStyles[0]);



			if(currentlap == lapstime + 1 ) {
				countNo.playerLaps=0;
				currentlap=0;
				Time.timeScale=0;
				levlpass=true;
			}

		}
		// Same rules as scene 5, with a 240 second countdown.
		if(Application.loadedLevel==11){

			if(timer<1){

				levlfail=true;

			}


			GUI.DrawTexture(new Rect(Screen.width * 0.045f,Screen.height * 0.026f,Screen.width * 0.14f,Screen.height * 0.053f),laptxt);
			GUI.DrawTexture(new Rect(Screen.width * 0.01f,Screen.height * 0.082f,Screen.width * 0.175f,Screen.height * 0.053f),timetxt);
			GUI.Box(new Rect(Screen.width*0.12f,Screen.height*0.033f,Screen.width*0.1f,Screen.height*0.5f),""+currentlap+ " / "+lapstime,guiSkin.customStyles[0]);


			if (GUI.Button(new Rect(Screen.width * 0.02f, Screen.height * 0.026f, Screen.width * 0.025f, Screen.height * 0.053f), "",guiSkin.customStyles[32])) {
				pauseplay=true;
			}
			GUI.Box(new Rect(Screen.width*0.1f,Screen.height*0.085f,Screen.width*0.1f,Screen.height*0.5f),""+ minutes .ToString ("00:") + seconds.ToString ("00"),guiSkin.customStyles[0]);


			if(currentlap == lapstime + 1 ) {
				countNo.playerLaps=0;
				currentlap=0;
				Time.timeScale=0;
				levlpass=true;

			}

		}


		// Scenes 12 to 14 take their outcome from static flags in elimanator and kofinish. Because
		// the kofinish.youlose check comes last, it wins when youwin and youlose are both 1. These
		// branches do not change Time.timeScale and do not clear the flags, so the result is
		// applied again on every call until a button resets them.
		if(Application.loadedLevel==12){

			GUI.DrawTexture(new Rect(Screen.width * 0.045f,Screen.height * 0.026f,Screen.width * 0.14f,Screen.height * 0.053f),laptxt);
			GUI.DrawTexture(new Rect(Screen.width * 0.01f,Screen.height * 0.082f,Screen.width * 0.175f,Screen.height * 0.053f),timetxt);
			// Lap label uses lapcounterforarcad.arcadlap over lapstime + 1, for example 2 / 3.
			GUI.Box(new Rect(Screen.width*0.12f,Screen.height*0.033f,Screen.width*0.1f,Screen.height*0.5f),""+lapcounterforarcad.arcadlap+ " / "+(lapstime+1),guiSkin.customStyles[0]);


			if (GUI.Button(new Rect(Screen.width * 0.02f, Screen.height * 0.026f, Screen.width * 0.025f, Screen.height * 0.053f), "",guiSkin.customStyles[32])) {
				pauseplay=true;
			}
			GUI.Box(new Rect(Screen.width*0.1f,Screen.height*0.085f,Screen.width*0.1f,Screen.height*0.5f),""+ minutes .ToString ("00:") + seconds.ToString ("00"),guiSkin.customStyles[0]);


			if(elimanator.youlose==1){
				levlpass=false;
				levlfail=true;

			}
			if(kofinish.youwin==1){
				levlpass=true;
				levlfail=false;

			}
			if(kofinish.youlose==1){
				levlpass=false;
				levlfail=true;

			}


		}


		// Same outcome rules as scene 12.
		if(Application.loadedLevel==13){

			GUI.DrawTexture(new Rect(Screen.width * 0.045f,Screen.height * 0.026f,Screen.width * 0.14f,Screen.height * 0.053f),laptxt);
			GUI.DrawTexture(new Rect(Screen.width * 0.01f,Screen.height * 0.082f,Screen.width * 0.175f,Screen.height * 0.053f),timetxt);
			GUI.Box(new Rect(Screen.width*0.12f,Screen.height*0.033f,Screen.width*0.1f,Screen.height*0.5f),""+lapcounterforarcad.arcadlap+ " / "+(lapstime+1),guiSkin.customStyles[0]);


			if (GUI.Button(new Rect(Screen.width * 0.02f, Screen.height * 0.026f, Screen.width * 0.025f, Screen.height * 0.053f), "",guiSkin.customStyles[32])) {
				pauseplay=true;
			}
			GUI.Box(new Rect(Screen.width*0.1f,Screen.height*0.085f,Screen.width*0.1f,Screen.height*0.5f),""+ minutes .ToString ("00:") + seconds.ToString ("00"),guiSkin.customStyles[0]);




			if(elimanator.youlose==1){
				levlpass=false;
				levlfail=true;

			}
			if(kofinish.youwin==1){
				levlpass=true;
				levlfail=false;

			}
			if(kofinish.youlose==1){
				levlpass=false;
				levlfail=true;

			}


		}

		// Same outcome rules as scene 12.
		if(Application.loadedLevel==14){

			GUI.DrawTexture(new Rect(Screen.width * 0.045f,Screen.height * 0.026f,Screen.width * 0.14f,Screen.height * 0.053f),laptxt);
			GUI.DrawTexture(new Rect(Screen.width * 0.01f,Screen.height * 0.082f,Screen.width * 0.175f,Screen.height * 0.053f),timetxt);
			GUI.Box(new Rect(Screen.width*0.12f,Screen.height*0.033f,Screen.width*0.1f,Screen.height*0.5f),""+lapcounterforarcad.arcadlap+ " / "+(lapstime+1),guiSkin.customStyles[0]);


			if (GUI.Button(new Rect(Screen.width * 0.02f, Screen.height * 0.026f, Screen.width * 0.025f, Screen.height * 0.053f), "",guiSkin.customStyles[32])) {
				pauseplay=true;
			}
			GUI.Box(new Rect(Screen.width*0.1f,Screen.height*0.085f,Screen.width*0.1f,Screen.height*0.5f),""+ minutes .ToString ("00:") + seconds.ToString ("00"),guiSkin.customStyles[0]);



			if(elimanator.youlose==1){
				levlpass=false;
				levlfail=true;

			}
			if(kofinish.youwin==1){
				levlpass=true;
				levlfail=false;

			}
			if(kofinish.youlose==1){
				levlpass=false;
				levlfail=true;

			}


		}

		// Scenes 15, 19, 20 and 21 read arcad4clesrfail. Each result branch zeroes that class's
		// flags and the shared counters in the same call, so it runs once, while the instance
		// fields levlpass and levlfail keep the overlay up.
		if(Application.loadedLevel==15){

			GUI.DrawTexture(new Rect(Screen.width * 0.045f,Screen.height * 0.026f,Screen.width * 0.14f,Screen.height * 0.053f),laptxt);
			GUI.DrawTexture(new Rect(Screen.width * 0.01f,Screen.height * 0.082f,Screen.width * 0.175f,Screen.height * 0.053f),timetxt);
			GUI.Box(new Rect(Screen.width*0.12f,Screen.height*0.033f,Screen.width*0.1f,Screen.height*0.5f),"1 / 1",guiSkin.customStyles[0]);


			if (GUI.Button(new Rect(Screen.width * 0.02f, Screen.height * 0.026f, Screen.width * 0.025f, Screen.height * 0.053f), "",guiSkin.customStyles[32])) {
				pauseplay=true;
			}
			GUI.Box(new Rect(Screen.width*0.1f,Screen.height*0.085f,Screen.width*0.1f,Screen.height*0.5f),""+ minutes .ToString ("00:") + seconds.ToString ("00"),guiSkin.customStyles[0]);

			// This branch also clears the finisharcad flags read by scenes 16 to 18, so a win left
			// in them is not carried into those scenes.
			if(arcad4clesrfail.youwin==1){
				countNo.playerLaps=0;
				currentlap=0;
				countNo.lapno=0;
				Time.timeScale=0;
				firstarcad.playerPasses=0 ;
				firstarcad.comcarPasses=0 ;
				finisharcad.youwin=0;
				finisharcad.comwin=0;
				arcad4clesrfail.comwin=0;
				arcad4clesrfail.youwin=0;
				levlpass=true;
				levlfail=false;

			}

			if(arcad4clesrfail.comwin==1){
				Time.timeScale = 0;

				countNo.playerLaps=0;
				countNo.lapno=0;
				firstarcad.playerPasses=0 ;
				arcad4clesrfail.comwin=0;
				arcad4clesrfail.youwin=0;
				firstarcad.comcarPasses=0 ;
				currentlap=0;
				levlfail=true;
				levlpass=false;


			}


		}

		// Scenes 16 to 18 read finisharcad. The youwin branch clears both of its flags and so runs
		// once; the comwin branch leaves finisharcad.comwin at 1, so it repeats on each call until
		// a fail-screen button zeroes it.
		if(Application.loadedLevel==16){

			GUI.DrawTexture(new Rect(Screen.width * 0.045f,Screen.height * 0.026f,Screen.width * 0.14f,Screen.height * 0.053f),laptxt);
			GUI.DrawTexture(new Rect(Screen.width * 0.01f,Screen.height * 0.082f,Screen.width * 0.175f,Screen.height * 0.053f),timetxt);
			GUI.Box(new Rect(Screen.width*0.12f,Screen.height*0.033f,Screen.width*0.1f,Screen.height*0.5f),""+lapcounterforarcad.arcadlap+ " / "+lapstime,guiSkin.customStyles[0]);


			if (GUI.Button(new Rect(Screen.width * 0.02f, Screen.height * 0.026f, Screen.width * 0.025f, Screen.height * 0.053f), "",guiSkin.customStyles[32])) {
				pauseplay=true;
			}
			GUI.Box(new Rect(Screen.width*0.1f,Screen.height*0.085f,Screen.width*0.1f,Screen.height*0.5f),""+ minutes .ToString ("00:") + seconds.ToString ("00"),guiSkin.customStyles[0]);

			if(finisharcad.youwin==1){
				countNo.playerLaps=0;
				currentlap=0;
				countNo.lapno=0;
				Time.timeScale=0;
				firstarcad.playerPasses=0 ;
				firstarcad.comcarPasses=0 ;
				finisharcad.youwin=0;
				finisharcad.comwin=0;
				levlpass=true;
				levlfail=false;
				
			}
			
			if(finisharcad.comwin==1){
				Time.timeScale = 0;
				
				countNo.playerLaps=0;
				countNo.lapno=0;
				firstarcad.playerPasses=0 ;
				firstarcad.comcarPasses=0 ;
				currentlap=0;
				levlfail=true;
				levlpass=false;
				
				
			}
			


		}

		if(Application.loadedLevel==17){

			GUI.DrawTexture(new Rect(Screen.width * 0.045f,Screen.height * 0.026f,Screen.width * 0.14f,Screen.height * 0.053f),laptxt);
			GUI.DrawTexture(new Rect(Screen.width * 0.01f,Screen.height * 0.082f,Screen.width * 0.175f,Screen.height * 0.053f),timetxt);
			GUI.Box(new Rect(Screen.width*0.12f,Screen.height*0.033f,Screen.width*0.1f,Screen.height*0.5f),""+lapcounterforarcad.arcadlap+ " / "+lapstime,guiSkin.customStyles[0]);


			if (GUI.Button(new Rect(Screen.width * 0.02f, Screen.height * 0.026f, Screen.width * 0.025f, Screen.height * 0.053f), "", guiSkin.customStyles[32])) {
				pauseplay=true;
			}
			GUI.Box(new Rect(Screen.width*0.1f,Screen.height*0.085f,Screen.width*0.1f,Screen.height*0.5f),""+ minutes .ToString ("00:") + seconds.ToString ("00"),guiSkin.customStyles[0]);

			if(finisharcad.youwin==1){
				countNo.playerLaps=0;
				currentlap=0;
				countNo.lapno=0;
				Time.timeScale=0;
				firstarcad.playerPasses=0 ;
				firstarcad.comcarPasses=0 ;
				finisharcad.youwin=0;
				finisharcad.comwin=0;
				levlpass=true;
				levlfail=false;
				
			}
			
			if(finisharcad.comwin==1){
				Time.timeScale = 0;
				
				countNo.playerLaps=0;
				countNo.lapno=0;
				firstarcad.playerPasses=0 ;
				firstarcad.comcarPasses=0 ;
				currentlap=0;
				levlfail=true;
				levlpass=false;
				
				
			}

		}

		if(Application.loadedLevel==18){

			GUI.DrawTexture(new Rect(Screen.width * 0.045f,Screen.height * 0.026f,Screen.width * 0.14f,Screen.height * 0.053f),laptxt);
			GUI.DrawTexture(new Rect(Screen.width * 0.01f,Screen.height * 0.082f,Screen.width * 0.175f,Screen.height * 0.053f),timetxt);
			GUI.Box(new Rect(Screen.width*0.12f,Screen.height*0.033f,Screen.width*0.1f,Screen.height*0.5f),""+lapcounterforarcad.arcadlap+ " / "+lapstime,guiSkin.customStyles[0]);


			if (GUI.Button(new Rect(Screen.width * 0.02f, Screen.height * 0.026f, Screen.width * 0.025f, Screen.height * 0.053f), "",guiSkin.customStyles[32])) {
				pauseplay=true;
			}
			GUI.Box(new Rect(Screen.width*0.1f,Screen.height*0.085f,Screen.width*0.1f,Screen.height*0.5f),""+ minutes .ToString ("00:") + seconds.ToString ("00"),guiSkin.customStyles[0]);

			if(finisharcad.youwin==1){
				countNo.playerLaps=0;
				currentlap=0;
				countNo.lapno=0;
				Time.timeScale=0;
				firstarcad.playerPasses=0 ;
				firstarcad.comcarPasses=0 ;
				finisharcad.youwin=0;
				finisharcad.comwin=0;
				levlpass=true;
				levlfail=false;
				
			}
			
			if(finisharcad.comwin==1){
				Time.timeScale = 0;
				
				countNo.playerLaps=0;
				countNo.lapno=0;
				firstarcad.playerPasses=0 ;
				firstarcad.comcarPasses=0 ;
				currentlap=0;
				levlfail=true;
				levlpass=false;
				
				
			}

		}

		// Same outcome rules as scene 15.
		if(Application.loadedLevel==19){

			GUI.DrawTexture(new Rect(Screen.width * 0.045f,Screen.height * 0.026f,Screen.width * 0.14f,Screen.height * 0.053f),laptxt);
			GUI.DrawTexture(new Rect(Screen.width * 0.01f,Screen.height * 0.082f,Screen.width * 0.175f,Screen.height * 0.053f),timetxt);
			GUI.Box(new Rect(Screen.width*0.12f,Screen.height*0.033f,Screen.width*0.1f,Screen.height*0.5f),"1 / 1",guiSkin.customStyles[0]);


			if (GUI.Button(new Rect(Screen.width * 0.02f, Screen.height * 0.026f, Screen.width * 0.025f, Screen.height * 0.053f), "",guiSkin.customStyles[32])) {
				pauseplay=true;
			}
			GUI.Box(new Rect(Screen.width*0.1f,Screen.height*0.085f,Screen.width*0.1f,Screen.height*0.5f),""+  minutes .ToString ("00:") + seconds.ToString ("00"),guiSkin.customStyles[0]);

			if(arcad4clesrfail.youwin==1){
				countNo.playerLaps=0;
				currentlap=0;
				countNo.lapno=0;
				Time.timeScale=0;
				firstarcad.playerPasses=0 ;
				firstarcad.comcarPasses=0 ;
				finisharcad.youwin=0;
				finisharcad.comwin=0;
				arcad4clesrfail.comwin=0;
				arcad4clesrfail.youwin=0;
				levlpass=true;
				levlfail=false;
				
			}
			
			if(arcad4clesrfail.comwin==1){
				Time.timeScale = 0;
				
				countNo.playerLaps=0;
				countNo.lapno=0;
				firstarcad.playerPasses=0 ;
				arcad4clesrfail.comwin=0;
				arcad4clesrfail.youwin=0;
				firstarcad.comcarPasses=0 ;
				currentlap=0;
				levlfail=true;
				levlpass=false;
				
				
			}
			
			
		}

		// Same outcome rules as scene 15.
		if(Application.loadedLevel==20){

			GUI.DrawTexture(new Rect(Screen.width * 0.045f,Screen.height * 0.026f,Screen.width * 0.14f,Screen.height * 0.053f),laptxt);
			GUI.DrawTexture(new Rect(Screen.width * 0.01f,Screen.height * 0.082f,Screen.width * 0.175f,Screen.height * 0.053f),timetxt);
			GUI.Box(new Rect(Screen.width*0.12f,Screen.height*0.033f,Screen.width*0.1f,Screen.height*0.5f),"1 / 1",guiSkin.customStyles[0]);


			if (GUI.Button(new Rect(Screen.width * 0.02f, Screen.height * 0.026f, Screen.width * 0.025f, Screen.height * 0.053f), "",guiSkin.customStyles[32])) {
				pauseplay=true;
			}
			GUI.Box(new Rect(Screen.width*0.1f,Screen.height*0.085f,Screen.width*0.1f,Screen.height*0.5f),""+  minutes .ToString ("00:") + seconds.ToString ("00"),guiSkin.customStyles[0]);

			if(arcad4clesrfail.youwin==1){
				countNo.playerLaps=0;
				currentlap=0;
				countNo.lapno=0;
				Time.timeScale=0;
				firstarcad.playerPasses=0 ;
				firstarcad.comcarPasses=0 ;
				finisharcad.youwin=0;
				finisharcad.comwin=0;
				arcad4clesrfail.comwin=0;
				arcad4clesrfail.youwin=0;
				levlpass=true;
				levlfail=false;
				
			}
			
			if(arcad4clesrfail.comwin==1){
				Time.timeScale = 0;
				
				countNo.playerLaps=0;
				countNo.lapno=0;
				firstarcad.playerPasses=0 ;
				arcad4clesrfail.comwin=0;
				arcad4clesrfail.youwin=0;
				firstarcad.comcarPasses=0 ;
				currentlap=0;
				levlfail=true;
				levlpass=false;
				
				
			}
			
			
		}


		// Same outcome rules as scene 15.
		if(Application.loadedLevel==21){

			GUI.DrawTexture(new Rect(Screen.width * 0.045f,Screen.height * 0.026f,Screen.width * 0.14f,Screen.height * 0.053f),laptxt);
			GUI.DrawTexture(new Rect(Screen.width * 0.01f,Screen.height * 0.082f,Screen.width * 0.175f,Screen.height * 0.053f),timetxt);
			GUI.Box(new Rect(Screen.width*0.12f,Screen.height*0.033f,Screen.width*0.1f,Screen.height*0.5f),"1 / 1",guiSkin.customStyles[0]);


			if (GUI.Button(new Rect(Screen.width * 0.02f, Screen.height * 0.026f, Screen.width * 0.025f, Screen.height * 0.053f), "",guiSkin.customStyles[32])) {
				pauseplay=true;
			}
			GUI.Box(new Rect(Screen.width*0.1f,Screen.height*0.085f,Screen.width*0.1f,Screen.height*0.5f),""+  minutes .ToString ("00:") + seconds.ToString ("00"),guiSkin.customStyles[0]);

			if(arcad4clesrfail.youwin==1){
				countNo.playerLaps=0;
				currentlap=0;
				countNo.lapno=0;
				Time.timeScale=0;
				firstarcad.playerPasses=0 ;
				firstarcad.comcarPasses=0 ;
				finisharcad.youwin=0;
				finisharcad.comwin=0;
				arcad4clesrfail.comwin=0;
				arcad4clesrfail.youwin=0;
				levlpass=true;
				levlfail=false;
				
			}
			
			if(arcad4clesrfail.comwin==1){
				Time.timeScale = 0;
				
				countNo.playerLaps=0;
				countNo.lapno=0;
				firstarcad.playerPasses=0 ;
				arcad4clesrfail.comwin=0;
				arcad4clesrfail.youwin=0;
				firstarcad.comcarPasses=0 ;
				currentlap=0;
				levlfail=true;
				levlpass=false;
				
				
			}
			
			
		}


		// Setting Time.timeScale to 0 on every call while paused keeps Update's clock still.
		// FindObjectOfType returns the first active RCCCarControllerV2 it finds, which need not be
		// rss.
		if(pauseplay){
			if (pauseAd)
			{
				// Because of the pauseAd guard, only the first pause after a scene load writes
				// this key.
				PlayerPrefs.SetInt("level_ads", 1);
				pauseAd = false;
			}
			FindObjectOfType<RCCCarControllerV2> ().engineSound.volume = 0;
			FindObjectOfType<RCCCarControllerV2> ().skidSound.volume = 0;
			Time.timeScale=0;
			GUI.DrawTexture(new Rect(Screen.width * 0,Screen.height * 0,Screen.width * 1f,Screen.height * 1f),pausemenu);
			// Resume button, style 28: restores normal speed and hides the menu on the next call.
			if (GUI.Button(new Rect(Screen.width * 0.571f,Screen.height * 0.588f,Screen.width * 0.38f,Screen.height * 0.09f), "", guiSkin.customStyles[28]))
			{
				Time.timeScale = 1;
				pauseplay=false;
			}
			// Restart button, style 27: zeroes the static race state before reloading the same
			// scene, because those statics keep their values across the load; koreset.elimatorno
			// goes back to 4, not 0. Time.timeScale stays 0 here until Start in the reloaded scene
			// sets it to 1.
			if (GUI.Button(new Rect(Screen.width * 0.589f,Screen.height * 0.68f,Screen.width * 0.38f,Screen.height * 0.09f), "", guiSkin.customStyles[27]))
			{
				countNo.lapno=0;
				countNo.playerLaps=0;
				countNo.comcarLaps=0;
				countNo.lapno=0;
				firstarcad.playerPasses=0 ;
				firstarcad.comcarPasses=0 ;
				lapcounterforarcad.arcadlap=0;
				kostart.carpositions=0;
				kostart.pcarposition=0;
				kostart.com1position=0;
				kostart.com2position=0;
				kostart.com3position=0;
				kofinish.youlose=0;
				elimanator.youlose=0;
				kofinish.youwin=0;
				koreset.elimatorno=4;
				Application.LoadLevel(Application.loadedLevel);
				
			}
			// Main menu button, style 26: clears the same statics, then sets Mainmenu.mainmenu
			// true and Mainmenu.lodbar false before loading scene 0.
			if (GUI.Button(new Rect(Screen.width * 0.608f,Screen.height * 0.772f,Screen.width * 0.38f,Screen.height * 0.09f), "", guiSkin.customStyles[26]))
			{
				countNo.playerLaps=0;
				countNo.comcarLaps=0;
				countNo.lapno=0;
				firstarcad.playerPasses=0 ;
				firstarcad.comcarPasses=0 ;
				lapcounterforarcad.arcadlap=0;
				kostart.carpositions=0;
				kostart.pcarposition=0;
				kostart.com1position=0;
				kostart.com2position=0;
				kostart.com3position=0;
				kofinish.youlose=0;
				elimanator.youlose=0;
				kofinish.youwin=0;
				koreset.elimatorno=4;

				Mainmenu.mainmenu=true;
				Mainmenu.lodbar=false;
				Application.LoadLevel(0);
				pauseplay=false;
				
				
			}
		}


		// Fail overlay: freezes time on every call and draws the levelfail texture over the whole
		// screen. The failAd guard writes the unity_ads key only once per scene load.
		if(levlfail){
			if (failAd)
			{
				PlayerPrefs.SetInt("unity_ads", 1);
				failAd = false;
			}
			FindObjectOfType<RCCCarControllerV2> ().engineSound.volume = 0;
			FindObjectOfType<RCCCarControllerV2> ().skidSound.volume = 0;
			Time.timeScale=0;
			GUI.DrawTexture (new Rect (Screen.width * 0, Screen.height * 0, Screen.width * 1f, Screen.height * 1f), levelfail);


            // Retry button, style 9: restores speed before clearing the shared statics and
            // reloading the current scene.
            if (GUI.Button(new Rect(Screen.width * 0.589f,Screen.height * 0.68f,Screen.width * 0.38f,Screen.height * 0.09f), "", guiSkin.customStyles[9])) {
				Time.timeScale=1;

				countNo.lapno=0;
				countNo.playerLaps=0;
				countNo.comcarLaps=0;
				finisharcad.youwin=0;
				finisharcad.comwin=0;
				kostart.carpositions=0;
				kostart.pcarposition=0;
				kostart.com1position=0;
				kostart.com2position=0;
				kostart.com3position=0;
				kofinish.youlose=0;
				elimanator.youlose=0;
				kofinish.youwin=0;
				koreset.elimatorno=4;
				lapcounterforarcad.arcadlap=0;
				Application.LoadLevel(Application.loadedLevel);
				
				
			}
			// Main menu button, style 8: does the same clearing, then sets the Mainmenu flags and
			// loads scene 0.
			if (GUI.Button(new Rect(Screen.width * 0.608f,Screen.height * 0.772f,Screen.width * 0.38f,Screen.height * 0.09f), "", guiSkin.customStyles[8])) {
				Time.timeScale=1;
				
				countNo.lapno=0;
				countNo.playerLaps=0;
				countNo.comcarLaps=0;
				finisharcad.youwin=0;
				finisharcad.comwin=0;
				kostart.carpositions=0;
				kostart.pcarposition=0;
				kostart.com1position=0;
				kostart.com2position=0;
				kostart.com3position=0;
				kofinish.youlose=0;
				elimanator.youlose=0;
				kofinish.youwin=0;
				koreset.elimatorno=4;
				lapcounterforarcad.arcadlap=0;
				Mainmenu.mainmenu=true;
				Mainmenu.lodbar=false;
				Application.LoadLevel(0);
				levlfail=false;
				
				
			}
		
		}


		// Runs on every OnGUI call while levlpass holds, so each PlayerPrefs write below repeats
		// with the same value; the clearAd guard limits only the level_ads write to once per scene
		// load.
		if(levlpass){
			if (clearAd)
			{
				PlayerPrefs.SetInt("level_ads", 1);
				clearAd = false;
			}


			// Scenes 5 to 10 write t as the scene index minus 3: scene 5 writes 2 and scene 8
			// writes 5.
			if(Application.loadedLevel==5){

				PlayerPrefs.SetInt("t",2);
			}

			if(Application.loadedLevel==6){

				PlayerPrefs.SetInt("t",3);

				// cr is only raised, never lowered: with cr already at 5, passing scene 6 leaves
				// it at 5, while an unset key reads as 0 and becomes 3.
				if(PlayerPrefs.GetInt("cr")<=3){

					PlayerPrefs.SetInt("cr",3);
				}			
			}
			if(Application.loadedLevel==7){
			
				PlayerPrefs.SetInt("t",4);
				
				if(PlayerPrefs.GetInt("cr")<=4){
					
					PlayerPrefs.SetInt("cr",4);
				}	
			}
			if(Application.loadedLevel==8){
			
				PlayerPrefs.SetInt("t",5);
				
				if(PlayerPrefs.GetInt("cr")<=5){
					
					PlayerPrefs.SetInt("cr",5);
				}	
			}
			if(Application.loadedLevel==9){
			
				PlayerPrefs.SetInt("t",6);
				
				if(PlayerPrefs.GetInt("cr")<=6){
					
					PlayerPrefs.SetInt("cr",6);
				}	
			}
			if(Application.loadedLevel==10){
			
				PlayerPrefs.SetInt("t",7);
				
			}

			// Scenes 12 to 14 write k as the scene index minus 10, with the same raise-only cr
			// rule for 13 and 14.
			if(Application.loadedLevel==12){
			
				PlayerPrefs.SetInt("k",2);
			}

			if(Application.loadedLevel==13){
			
				PlayerPrefs.SetInt("k",3);
				
				if(PlayerPrefs.GetInt("cr")<=3){
					
					PlayerPrefs.SetInt("cr",3);
				}			
			}
			if(Application.loadedLevel==14){
			
				PlayerPrefs.SetInt("k",4);
				
				if(PlayerPrefs.GetInt("cr")<=4){
					
					PlayerPrefs.SetInt("cr",4);
				}	
			}
			// Scene 15 writes only cr.
			if(Application.loadedLevel==15){
				
				
				if(PlayerPrefs.GetInt("cr")<=5){
					
					PlayerPrefs.SetInt("cr",5);
				}	
			}

			// Scenes 16 to 20 write a as the scene index minus 14; 17 to 20 also raise cr.
			if(Application.loadedLevel==16){
        
				PlayerPrefs.SetInt("a",2);
			}
	   	   
			if(Application.loadedLevel==17){
        
				PlayerPrefs.SetInt("a",3);
        
				if(PlayerPrefs.GetInt("cr")<=3){
        
					PlayerPrefs.SetInt("cr",3);
				}			
			}
			if(Application.loadedLevel==18){
        
				PlayerPrefs.SetInt("a",4);
        
				if(PlayerPrefs.GetInt("cr")<=4){
        
					PlayerPrefs.SetInt("cr",4);
				}	
			}
			if(Application.loadedLevel==19){
        
				PlayerPrefs.SetInt("a",5);
        
				if(PlayerPrefs.GetInt("cr")<=5){
        
					PlayerPrefs.SetInt("cr",5);
				}
			}
			if(Application.loadedLevel==20){
				
				PlayerPrefs.SetInt("a",6);
				
				if(PlayerPrefs.GetInt("cr")<=6){
					
					PlayerPrefs.SetInt("cr",6);
				}
			}
			
			// Same muting as the pause and fail screens, applied to the first controller
			// FindObjectOfType returns.
			FindObjectOfType<RCCCarControllerV2> ().engineSound.volume = 0;
			FindObjectOfType<RCCCarControllerV2> ().skidSound.volume = 0;
			// Time is not frozen in this block itself; the modes that set levlpass through the lap
			// count, finisharcad or arcad4clesrfail froze it already.
			GUI.DrawTexture (new Rect (Screen.width * 0, Screen.height * 0, Screen.width * 1f, Screen.height * 1f), levelpass);

			// Next button, style 11: clears the shared statics, restores speed and loads the
			// following build index, so scene 5 leads to 6.
			if (GUI.Button(new Rect(Screen.width * 0.571f,Screen.height * 0.588f,Screen.width * 0.38f,Screen.height * 0.09f), "", guiSkin.customStyles [11])) {
					
				Mainmenu.lodbar = false;
				Time.timeScale=1;
				countNo.lapno=0;
				countNo.playerLaps=0;
				countNo.comcarLaps=0;
				finisharcad.youwin=0;
				finisharcad.comwin=0;
				kostart.carpositions=0;
				kostart.pcarposition=0;
				kostart.com1position=0;
				kostart.com2position=0;
				kostart.com3position=0;
				kofinish.youlose=0;
				elimanator.youlose=0;
				kofinish.youwin=0;
				koreset.elimatorno=4;
				lapcounterforarcad.arcadlap=0;
				Application.LoadLevel(Application.loadedLevel + 1);
			}
			// Replay button, style 12: same clearing, then reloads the current scene.
			if (GUI.Button(new Rect(Screen.width * 0.589f, Screen.height * 0.68f, Screen.width * 0.38f, Screen.height * 0.09f), "", guiSkin.customStyles [12])) {
				Time.timeScale=1;
				countNo.lapno=0;

				countNo.playerLaps=0;
				countNo.comcarLaps=0;
				finisharcad.youwin=0;
				finisharcad.comwin=0;kostart.carpositions=0;
				kostart.pcarposition=0;
				kostart.com1position=0;
				kostart.com2position=0;
				kostart.com3position=0;
				kofinish.youlose=0;
				elimanator.youlose=0;
				kofinish.youwin=0;
				koreset.elimatorno=4;
				lapcounterforarcad.arcadlap=0;
				Application.LoadLevel(Application.loadedLevel);
				levlpass=false;
			}
			// Main menu button, style 10: same clearing, then sets Mainmenu.mainmenu and loads
			// scene 0.
			if (GUI.Button (new Rect (Screen.width * 0.608f, Screen.height * 0.772f, Screen.width * 0.38f, Screen.height * 0.09f), "", guiSkin.customStyles [10])) {
				
				Mainmenu.lodbar = false;
				Time.timeScale=1;
				countNo.lapno=0;
				countNo.playerLaps=0;
				countNo.comcarLaps=0;
				finisharcad.youwin=0;
				finisharcad.comwin=0;
				kostart.carpositions=0;
				kostart.pcarposition=0;
				kostart.com1position=0;
				kostart.com2position=0;
				kostart.com3position=0;
				kofinish.youlose=0;
				elimanator.youlose=0;
				kofinish.youwin=0;
				koreset.elimatorno=4;
				lapcounterforarcad.arcadlap=0;
				Mainmenu.mainmenu=true;
				Application.LoadLevel(0);
			}
		}


	}






}
