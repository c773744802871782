/*
 * Drives the game through Program.Begin and Program.Command as a player would, then checks the
 * screen text, scene objects, static fields and saved preferences. The constructor makes the
 * temporary folder current, deletes the preferences file and calls Restart, which restores the
 * game's static fields to values captured once and runs Begin. Do fails on any refused command,
 * Drew reads the last screen's draws, and Race loads a level directly. Tests run one at a time
 * because all of this state is static or process-wide.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// The game's jobs, run as the program runs them: the scenes that example/ builds, driven through its
// commands. Each test starts a fresh program in a folder of its own, with no saved progress.
public class GameTests
{
    /// <summary>
    /// Made once per run; PlayerPrefs uses a relative file name, so saved values land here once
    /// this folder is current.
    /// </summary>
    static readonly string folder = Directory.CreateTempSubdirectory("game-tests").FullName;
    /// <summary>
    /// Captured when the class is first used, before any test runs; a reference-type value is the
    /// object itself, so restoring undoes reassignment but not changes made inside that object.
    /// </summary>
    static readonly (FieldInfo, object)[] firstValues = typeof(Mainmenu).Assembly.GetTypes()
        .SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
        .Select(f => (f, f.GetValue(null))).ToArray();
    string screen;

    public GameTests()
    {
        // The folder must be current before the delete, so that only its preferences file is
        // removed.
        Directory.SetCurrentDirectory(folder);
        File.Delete("PlayerPrefs.txt");
        Restart();
    }

    // Starts the program again: static fields go back to their first values, saved progress stays.
    void Restart()
    {
        foreach ((FieldInfo field, object value) in firstValues)
        {
            field.SetValue(null, value);
        }
        // Time and Application are set here by hand, since a paused or won race leaves timeScale
        // at 0 and a quit leaves isQuitting set.
        Time.timeScale = 1;
        Application.isQuitting = false;
        // Preferences set before Restart are already saved when Begin builds the new menu.
        screen = Program.Begin();
    }

    // Runs the commands, separated by ';', each of which must be carried out, and keeps what the
    // last one printed.
    string Do(string commands)
    {
        foreach (string command in commands.Split(';'))
        {
            screen = Program.Command(command.Trim());
            // A refused command returns a message that does not start with scene, so any refusal
            // fails the test; tests that expect a refusal call Program.Command directly.
            Assert.StartsWith("scene", screen);
        }
        return screen;
    }

    string[] Drew()
    {
        // Takes the third line of Show's text after its label; a frame that drew nothing gives one
        // empty entry.
        return screen.Split('\n')[2].Substring("drew: ".Length).Split(", ");
    }

    static GameObject Find(string name)
    {
        // Matches inactive objects too, and throws when no object has the name.
        return SceneManager.objects.First(o => o.name == name);
    }

    // Loads a race scene, as createswitch has the engine do, and runs its first frame.
    level1timer Race(int level)
    {
        // LoadScene replaces the scene at once, without LoadLevel's wait for the end of a frame,
        // and the frame that follows runs the new scripts' Start.
        SceneManager.LoadScene(level);
        Do("wait 0.02");
        return MonoBehaviour.FindObjectOfType<level1timer>();
    }

    // Job 1.
    [Fact]
    public void MainMenuOpensHelpQuitAndModes()
    {
        Do("click 2");
        Assert.Contains("button 3", Drew());
        Do("click 3");
        Assert.DoesNotContain("button 3", Drew());
        Do("click 4");
        Assert.Contains("quitdia", Drew());
        Do("click 29");
        Assert.Contains("MenuDialogue", Drew());
        Do("click 1");
        Assert.Equal("modselect", Drew()[0]);
        Do("click 21; click 4; click 30");
        Assert.True(Application.isQuitting);
    }

    // Job 2: each mode reaches its own level list through car selection; Back returns.
    [Fact]
    public void ModeSelectionOpensCarSelectionWithThatMode()
    {
        // Each pair is a mode's style and the number of locked level entries its list shows.
        foreach ((int style, int locked) in new[] { (22, 0), (23, 6), (24, 5), (25, 3) })
        {
            Do("click 1; click " + style);
            Assert.Contains("car1stats", Drew());
            Do("click 31");
            Assert.Equal(locked, Drew().Count(d => d == "levelock"));
            Do("click 13; click 5; click 21");
            Assert.Equal("MenuDialogue", Drew()[0]);
        }
    }

    // Job 3.
    [Fact]
    public void CarSelectionShowsTheChosenCarAndItsLock()
    {
        PlayerPrefs.SetInt("cr", 3);
        Do("click 1; click 22; click 7; wait 0.02");
        Assert.Equal(new[] { "c2" }, SceneManager.objects.Where(o => o.name.Length == 2 && o.activeSelf).Select(o => o.name));
        Assert.Contains("car2stats", Drew());
        Assert.DoesNotContain("carlock", Drew());
        Do("click 7; wait 0.02");
        Assert.Contains("carlock", Drew());
        Assert.Contains("car3unlcktxt", Drew());
        // A locked car hides button 31, so this click is refused and its message is read straight
        // from Command.
        Assert.Equal("button 31 is not on the screen", Program.Command("click 31"));
        Do("click 6; wait 0.02; click 31");
        Assert.Contains("Levelselecttexture", Drew());
        Do("click 13; click 5");
        Assert.Equal("modselect", Drew()[0]);
    }

    [Fact]
    public void SavedCrUnlocksCarsTwoToFiveAndArrowsStopAtTheEnds()
    {
        for (int cr = 0; cr <= 7; cr++)
        {
            PlayerPrefs.SetInt("cr", cr);
            Restart();
            Do("click 1; click 22");
            Assert.DoesNotContain("button 6", Drew());
            for (int car = 1; car <= 7; car++)
            {
                Do("wait 0.02");
                // Car 1 is always open, cars 6 and 7 always locked, and the others open once cr is
                // at least one more than their number; e.g. cr 3 opens car 2 but not car 3.
                bool locked = car >= 6 || (car > 1 && cr < car + 1);
                Assert.Equal(locked, Drew().Contains("carlock"));
                Assert.Equal(!locked, Drew().Contains("button 31"));
                Assert.Equal(locked && car < 6, Drew().Contains("car" + car + "unlcktxt"));
                if (car < 7)
                {
                    Do("click 7");
                }
            }
            // On the last car style 7 is no longer drawn, and carno has reached 7.
            Assert.Equal("button 7 is not on the screen", Program.Command("click 7"));
            Assert.Equal(7, Mainmenu.carno);
        }
    }

    // Job 4.
    [Fact]
    public void AnOpenLevelIsChosenAndALockedOneDoesNothing()
    {
        PlayerPrefs.SetInt("t", 2);
        // With t at 2, style 35 is drawn for a locked level, and clicking it starts no load.
        Do("click 1; click 23; click 31; click 35");
        Assert.False(Mainmenu.lodbar);
        countNo.playerLaps = 2;
        Do("click 15");
        Assert.Equal(6, Mainmenu.ldbar);
        Assert.True(Mainmenu.lodbar);
        Assert.Equal(0, countNo.playerLaps);
    }

    [Fact]
    public void SavedProgressOpensTheLevelsOfEachMode()
    {
        // Each entry is the mode's style, its preference key, the scene of its first level and how
        // many levels it lists.
        foreach ((int mode, string key, int first, int count) in new[] { (23, "t", 5, 7), (25, "k", 12, 4), (24, "a", 16, 6) })
        {
            for (int saved = 0; saved <= count; saved++)
            {
                PlayerPrefs.SetInt(key, saved);
                Restart();
                Do("click 1; click " + mode + "; click 31");
                for (int place = 1; place < count; place++)
                {
                    // Place p, counted from 0, is open once the key is at least p + 1; an open
                    // place draws style 14 + p and a locked one 33 + p, e.g. a key of 2 opens
                    // place 1 (style 15) but not place 2 (style 35).
                    bool open = saved >= place + 1;
                    Assert.Contains("button " + (open ? 14 + place : 33 + place), Drew());
                    Assert.DoesNotContain("button " + (open ? 33 + place : 14 + place), Drew());
                }
            }
            // With every place open, place p loads scene first + p, e.g. t's places 0 to 6 give
            // scenes 5 to 11.
            for (int place = 0; place < count; place++)
            {
                Mainmenu.lodbar = false;
                Do("click " + (14 + place));
                Assert.Equal(first + place, Mainmenu.ldbar);
                Assert.True(Mainmenu.lodbar);
            }
            Mainmenu.lodbar = false;
            PlayerPrefs.SetInt(key, 3);
            // With the key back at 3, place 3 is locked and style 36 starts nothing.
            Do("click 13; click 31; click 36");
            Assert.False(Mainmenu.lodbar);
        }
    }

    // Job 5.
    [Fact]
    public void AChosenLevelLoadsOnceThreeSecondsLater()
    {
        Do("click 1; click 22; click 31; click 16; wait 2.9");
        // At 2.9 seconds, loading a and b show, loading c does not, and the menu is still loaded.
        Assert.True(Find("loading a").activeSelf && Find("loading b").activeSelf);
        Assert.False(Find("loading c").activeSelf);
        Assert.Equal(0, Application.loadedLevel);
        Do("wait 0.2");
        Assert.Equal(3, Application.loadedLevel);
        var scene = SceneManager.objects;
        // Three more seconds keep the same object list, so the level loaded only once.
        Do("wait 3");
        Assert.Same(scene, SceneManager.objects);
    }

    // Job 6.
    [Fact]
    public void ShowroomCarTurnsOneDegreeAFrame()
    {
        Do("wait 1");
        // Begin's frame plus 50 more, one degree each, give 51.
        Assert.Equal(51, Find("c1").transform.eulerAngles.y);
    }

    // Job 7.
    [Fact]
    public void RaceScreenShowsTheChosenCarClockAndLapsAndTogglesSteering()
    {
        Mainmenu.carno = 2;
        level1timer race = Race(3);
        // With carno 2, only car2 among the Player cars stays active.
        Assert.Equal(new[] { "car2" }, SceneManager.objects.Where(o => o.tag == "Player" && o.activeSelf).Select(o => o.name));
        Assert.Same(Find("car2").GetComponent<RCCCarControllerV2>(), race.rss);
        Do("wait 1");
        Assert.Contains("00:01", Drew());
        Do("click 41");
        Assert.False(race.rss.steeringWheelControl);
        Do("click 40");
        Assert.True(race.rss.steeringWheelControl);
        // Each entry is the first level of a gate setup, with its lap text and its clock after one
        // frame; e.g. level 5 shows 110 seconds less that frame, 01:49.
        foreach ((int level, string laps, string clock) in new[] { (5, "0 / 2", "01:49"), (8, "0 / 1", "02:29"), (12, "0 / 3", "00:00"), (16, "0 / 2", "00:00"), (19, "1 / 1", "00:00") })
        {
            Race(level);
            Assert.Contains(laps, Drew());
            Assert.Contains(clock, Drew());
        }
    }

    // Job 8.
    [Fact]
    public void PauseStopsTimeAndResumesRestartsOrExits()
    {
        level1timer race = Race(5);
        Do("wait 1; click 32");
        // Style 32 sets timeScale to 0, so Frame's deltaTime is 0 and the timer stays put through
        // the next second.
        Assert.Equal(0, Time.timeScale);
        Assert.Equal(0, race.rss.engineSound.volume);
        Assert.Equal(0, race.rss.skidSound.volume);
        float timer = race.timer;
        Do("wait 1");
        Assert.Equal(timer, race.timer);
        // Style 28 restores time, and one second later the timer has dropped by more than 0.9.
        Do("click 28; wait 1");
        Assert.True(race.timer < timer - 0.9f);
        var scene = SceneManager.objects;
        Do("click 32; click 27; wait 0.02");
        // Style 27 rebuilds level 5 as a new object list; style 26 loads the menu.
        Assert.NotSame(scene, SceneManager.objects);
        Assert.Equal(5, Application.loadedLevel);
        Do("click 32; click 26");
        Assert.Equal(0, Application.loadedLevel);
    }

    // Job 9.
    [Fact]
    public void TimeRacePassesOnTheThirdLap()
    {
        Race(5);
        Assert.False(Find("half").activeSelf);
        Do("enter Player lap");
        Assert.True(Find("half").activeSelf);
        Assert.False(Find("lap").activeSelf);
        Do("enter Player half; enter Player lap; enter Player half");
        Assert.DoesNotContain("levelpass", Drew());
        // After the third lap, waiting past level 5's 110-second limit leaves the pass screen
        // showing, not a fail.
        Do("enter Player lap; wait 110");
        Assert.Contains("levelpass", Drew());
        Assert.DoesNotContain("levelfail", Drew());
        Race(8);
        Do("enter Player lap; enter Player split");
        Assert.Contains("levelpass", Drew());
    }

    [Fact]
    public void TimeRaceClockLimitsAndFailWhenItRunsOut()
    {
        int[] limits = { 110, 210, 150, 150, 210, 210, 240 };
        for (int level = 5; level <= 11; level++)
        {
            // Race has run one frame, so each timer is its limit less 0.02, compared to three
            // decimals; e.g. level 5 gives 109.98.
            Assert.Equal(limits[level - 5] - 0.02f, Race(level).timer, 3);
        }
        Race(5).timer = 1.5f;
        Do("wait 0.4");
        Assert.DoesNotContain("levelfail", Drew());
        Do("wait 0.2");
        // From 1.5 seconds left, no fail shows after 0.4 seconds, but one shows after 0.6.
        Assert.Contains("levelfail", Drew());
    }

    // Job 10.
    [Fact]
    public void ArcadeRaceIsWonAtTheFinishAfterFourPasses()
    {
        Race(16);
        Do("enter Player first; enter Player first; enter Player first; enter Player first; enter Player finish");
        Assert.Contains("levelpass", Drew());
        Assert.Equal(0, Time.timeScale);
    }

    [Fact]
    public void ArcadeFinishCountsOnlyFourOrFivePassesAndTheComputerFails()
    {
        Race(16);
        Do("enter Player first; enter Player first; enter Player first; enter Player finish");
        // Three passes before the finish do not win; five do.
        Assert.DoesNotContain("levelpass", Drew());
        Do("enter Player first; enter Player first; enter Player finish");
        Assert.Contains("levelpass", Drew());
        Race(17);
        Do("enter comcar first; enter comcar first; enter comcar first; enter comcar first; enter comcar finish");
        Assert.Contains("levelfail", Drew());
    }

    // Job 11.
    [Fact]
    public void FinalsAreDecidedByWhoEntersFirst()
    {
        Race(15);
        Do("enter comcar finish");
        Assert.Contains("levelfail", Drew());
        Race(19);
        Do("enter Player finish");
        Assert.Contains("levelpass", Drew());
    }

    // Job 12.
    [Fact]
    public void KnockoutRemovesTheCarThatDidNotCrossAndThePlayerWinsAtTheFinish()
    {
        Race(12);
        Do("enter Player kostart; enter Player kostart; enter com1 kostart");
        // The knockout gate opens on the fourth kostart entry, and repeats count: Player twice
        // plus com1 make only three.
        Assert.False(Find("knockout").activeSelf);
        Do("enter com2 kostart");
        Assert.True(Find("knockout").activeSelf);
        Do("enter com3 knockout");
        // The car that enters the open knockout gate is made inactive, and kostart is active
        // again.
        Assert.False(Find("com3").activeSelf);
        Assert.True(Find("kostart").activeSelf);
        // koreset hides the knockout gate in the same entry, so its banner shows when the gate is next active.
        Do("enter Player kostart; enter com1 kostart; enter com2 kostart");
        Assert.Contains("elimanatedtxt", Drew());
        Do("wait 2.1");
        Assert.DoesNotContain("elimanatedtxt", Drew());
        Do("enter Player finish; enter Player finish; enter Player finish; enter Player finish");
        Assert.Contains("levelpass", Drew());
    }

    [Fact]
    public void KnockoutFailsAKnockedOutPlayerAndEachRoundHasOneCarFewer()
    {
        Race(12);
        Do("enter com1 kostart; enter com2 kostart; enter com3 kostart; enter com1 kostart; enter Player knockout");
        Assert.Contains("levelfail", Drew());
        // Style 9 restarts with a fresh scene; in this round com1 enters the knockout gate and
        // stays active.
        Do("click 9; wait 0.02; enter Player kostart; enter com1 kostart; enter com2 kostart; enter com3 kostart; enter com1 knockout");
        Assert.True(Find("com1").activeSelf);
        Do("enter Player kostart; enter com1 kostart");
        // With one car fewer, three entries now open the gate.
        Assert.True(Find("kostart").activeSelf);
        Do("enter com2 kostart");
        Assert.True(Find("knockout").activeSelf);
        Do("enter Player finish; enter Player finish; enter Player finish; enter com1 finish");
        Assert.DoesNotContain("levelfail", Drew());
        Do("enter Player finish; enter com1 finish");
        // No fail shows after three player finish entries and one by com1; one more of each brings
        // it.
        Assert.Contains("levelfail", Drew());
    }

    // Job 13.
    [Fact]
    public void ResultScreensSaveProgressAndLeadOn()
    {
        level1timer race = Race(5);
        race.levlpass = true;
        Do("wait 0.02");
        // Passing level 5 saves t as 2, and the pass screen ends with styles 11, 12 and 10.
        Assert.Equal(2, PlayerPrefs.GetInt("t"));
        Assert.Equal(new[] { "levelpass", "button 11", "button 12", "button 10" }, Drew().TakeLast(4));
        Do("click 12; wait 0.02");
        Assert.NotSame(race, MonoBehaviour.FindObjectOfType<level1timer>());
        Assert.Equal(5, Application.loadedLevel);
        MonoBehaviour.FindObjectOfType<level1timer>().levlpass = true;
        Do("wait 0.02; click 11; wait 0.02");
        Assert.Equal(6, Application.loadedLevel);
        race = MonoBehaviour.FindObjectOfType<level1timer>();
        race.timer = 0.5f;
        Do("wait 0.02");
        // Half a second left fails on the next frame, and the fail screen ends with styles 9 and
        // 8.
        Assert.Equal(new[] { "levelfail", "button 9", "button 8" }, Drew().TakeLast(3));
        Do("click 9; wait 0.02");
        Assert.NotSame(race, MonoBehaviour.FindObjectOfType<level1timer>());
        Assert.Equal(6, Application.loadedLevel);
        MonoBehaviour.FindObjectOfType<level1timer>().timer = 0.5f;
        Do("wait 0.02; click 8");
        Assert.Equal(0, Application.loadedLevel);
        Race(7).levlpass = true;
        Do("wait 0.02; click 10");
        Assert.Equal(0, Application.loadedLevel);
        Restart();
        Do("click 1; click 23; click 31");
        // Saved progress outlasts Restart, so places 1 and 2 of that mode's list are open.
        Assert.Contains("button 15", Drew());
        Assert.Contains("button 16", Drew());
    }

    [Fact]
    public void PassedLevelsWriteTheNextLevelAndRaiseCr()
    {
        PlayerPrefs.SetInt("cr", 5);
        Race(6).levlpass = true;
        Do("wait 0.02");
        // Passing level 6 writes t as 3; a cr of 5 is left as it is, while a cr of 0 is raised to
        // 3.
        Assert.Equal(3, PlayerPrefs.GetInt("t"));
        Assert.Equal(5, PlayerPrefs.GetInt("cr"));
        PlayerPrefs.SetInt("cr", 0);
        Race(6).levlpass = true;
        Do("wait 0.02");
        Assert.Equal(3, PlayerPrefs.GetInt("cr"));
        Race(14).levlpass = true;
        Do("wait 0.02");
        Assert.Equal(4, PlayerPrefs.GetInt("k"));
        Race(20).levlpass = true;
        Do("wait 0.02");
        Assert.Equal(6, PlayerPrefs.GetInt("a"));
        // The last level of each list, 11, 15 and 21, writes no level key.
        foreach (int level in new[] { 11, 15, 21 })
        {
            File.Delete("PlayerPrefs.txt");
            Race(level).levlpass = true;
            Do("wait 0.02");
            Assert.Equal(0, PlayerPrefs.GetInt("t") + PlayerPrefs.GetInt("k") + PlayerPrefs.GetInt("a"));
        }
    }

    // Job 14.
    [Fact]
    public void AdsShowOnPauseAndFail()
    {
        StringWriter output = new StringWriter();
        TextWriter console = Console.Out;
        // Output is captured to count ad lines, and it is restored in finally even if an assertion
        // fails.
        Console.SetOut(output);
        try
        {
            level1timer race = Race(5);
            Do("click 32");
            Assert.Equal(1, PlayerPrefs.GetInt("level_ads"));
            // Unity_Add clears a flag only in its Update, so a later frame must run before the
            // flag reads 0.
            Do("wait 0.02; click 28");
            Assert.Equal(0, PlayerPrefs.GetInt("level_ads"));
            race.timer = 0.5f;
            Do("wait 0.02");
            Assert.Equal(1, PlayerPrefs.GetInt("unity_ads"));
            Do("wait 0.02");
            Assert.Equal(0, PlayerPrefs.GetInt("unity_ads"));
        }
        finally
        {
            Console.SetOut(console);
        }
        Assert.Equal(2, output.ToString().Split("ad shown").Length - 1);
    }

    [Fact]
    public void RestartAndExitFromEveryScreenResetTheRaceCounters()
    {
        // Each pair is how a result screen is reached (style 32, a fail or a pass) and the button
        // then clicked.
        foreach ((string show, string button) in new[] { ("32", "27"), ("32", "26"), ("fail", "9"), ("fail", "8"), ("pass", "12"), ("pass", "11"), ("pass", "10") })
        {
            level1timer race = Race(12);
            Do("enter Player finish; enter Player kostart; enter com1 kostart; enter com2 kostart; enter com3 kostart; enter com1 knockout; enter Player kostart");
            countNo.playerLaps = countNo.lapno = countNo.comcarLaps = 1;
            elimanator.youlose = show == "fail" ? 1 : 0;
            race.levlpass = show == "pass";
            Do(show == "32" ? "click 32" : "wait 0.02");
            Do("click " + button + "; wait 0.02");
            Assert.Equal(0, countNo.playerLaps + countNo.lapno + countNo.comcarLaps + lapcounterforarcad.arcadlap);
            Assert.Equal(0, kostart.carpositions + kostart.pcarposition + kostart.com1position + elimanator.youlose);
            // Every exit must zero the lap, position and loss counters and set elimatorno back to
            // 4.
            Assert.Equal(4, koreset.elimatorno);
        }
    }
}
