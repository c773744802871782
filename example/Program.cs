// The start: does the engine's part for the game's scripts on the stand-in in stubs/. It builds the
// scene that Application.LoadLevel asks for, runs frames at a fixed 50 a second, and turns typed
// commands into the player's clicks and cars entering trigger gates, printing what the screen shows.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Program
{
    /// <summary>
    /// Each Frame call advances this many seconds before timeScale, so wait 1 runs 50 frames and
    /// wait 0.2 runs 10.
    /// </summary>
    const float frame = 0.02f;
    // The game's skin: custom style N is named "N".
    static GUISkin skin = new GUISkin { customStyles = Enumerable.Range(0, 42).Select(i => new GUIStyle { name = i.ToString() }).ToArray() };

    static void Main()
    {
        Console.WriteLine(Begin());
        string line;
        // isQuitting is checked before reading, so once a command makes the game call
        // Application.Quit the loop ends without waiting for more input.
        while (!Application.isQuitting && (line = Console.ReadLine()) != null)
        {
            Console.WriteLine(Command(line));
        }
    }

    // Loads scene 0 and runs its first frame.
    public static string Begin()
    {
        // The builder must be set before LoadScene, which calls it at once to fill the new object
        // list.
        SceneManager.sceneBuilder = Build;
        // With 22 scenes, Application.LoadLevel accepts 0 to 21 and prints a refusal for higher
        // numbers.
        SceneManager.sceneCountInBuildSettings = 22;
        SceneManager.LoadScene(0);
        SceneManager.Frame(frame, null);
        return Show();
    }

    // click N, enter TAG GATE or wait SECONDS; a command that can't be carried out says why and
    // changes nothing.
    public static string Command(string line)
    {
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        int style;
        float seconds;
        if (words.Length == 2 && words[0] == "click" && int.TryParse(words[1], out style))
        {
            // GUI.drawn still holds the previous frame's draws, so only a button on the last
            // screen can be clicked; a refused click runs no frame.
            if (!GUI.drawn.Contains("button " + style))
            {
                return "button " + style + " is not on the screen";
            }
            // The skin's own style object is passed, so the first GUI.Button drawn with that same
            // object in this frame returns true.
            SceneManager.Frame(frame, skin.customStyles[style]);
        }
        else if (words.Length == 3 && words[0] == "enter")
        {
            // The car is the first active object, in creation order, with that tag and a Collider;
            // the gate is matched by name alone and needs no Collider.
            GameObject car = SceneManager.objects.FirstOrDefault(o => o.activeSelf && o.tag == words[1] && o.GetComponent<Collider>() != null);
            GameObject gate = SceneManager.objects.FirstOrDefault(o => o.activeSelf && o.name == words[2]);
            if (car == null || gate == null)
            {
                return car == null ? "no active car tagged " + words[1] : "no active gate " + words[2];
            }
            SceneManager.TriggerEnter(gate, car.GetComponent<Collider>());
            // The following frame shows the entry's effect and performs any level load that the
            // entry asked for.
            SceneManager.Frame(frame, null);
        }
        else if (words.Length == 2 && words[0] == "wait" && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out seconds))
        {
            // Frames are seconds divided by 0.02, rounded, e.g. wait 2.9 gives 145; a zero or
            // negative time runs none, and a quit stops the rest.
            for (int i = 0; i < Math.Round(seconds / frame) && !Application.isQuitting; i++)
            {
                SceneManager.Frame(frame, null);
            }
        }
        else
        {
            return "unknown command: " + line;
        }
        return Show();
    }

    static string Show()
    {
        // An object's y angle is added only when it is not zero, e.g. c1 (turned 51) after the
        // first frame and wait 1.
        var active = SceneManager.objects.Where(o => o.activeSelf).Select(o => o.transform.eulerAngles.y == 0 ? o.name : o.name + " (turned " + o.transform.eulerAngles.y + ")");
        return "scene " + Application.loadedLevel + "\nactive: " + string.Join(", ", active) + "\ndrew: " + string.Join(", ", GUI.drawn);
    }

    static void Build(int level)
    {
        if (level == 0)
        {
            Mainmenu menu = Fill(new GameObject("menu").AddComponent<Mainmenu>());
            menu.gameObject.AddComponent<AudioSource>();
            menu.temp = new AudioClip();
            // Each object is stored by reflection in Mainmenu's public field of the same name; a
            // missing field makes GetField return null and SetValue throw.
            for (int i = 1; i <= 7; i++)
            {
                GameObject car = new GameObject("c" + i);
                car.AddComponent<carrotation>();
                typeof(Mainmenu).GetField("c" + i).SetValue(menu, car);
            }
            createswitch loading = new GameObject("loading").AddComponent<createswitch>();
            loading.a = new GameObject("loading a");
            loading.b = new GameObject("loading b");
            loading.c = new GameObject("loading c");
            return;
        }
        // Every race level starts with five Player-tagged cars, each with a Collider and a
        // controller, held both in gari and in fields c1 to c5.
        GameObject[] cars = new GameObject[5];
        for (int i = 0; i < 5; i++)
        {
            cars[i] = Car("car" + (i + 1), "Player");
            cars[i].AddComponent<RCCCarControllerV2>();
        }
        level1timer race = Fill(new GameObject("race").AddComponent<level1timer>());
        race.gari = cars;
        for (int i = 1; i <= 5; i++)
        {
            typeof(level1timer).GetField("c" + i).SetValue(race, cars[i - 1]);
        }
        race.y = new GameObject("ads").AddComponent<Unity_Add>();
        // Levels 5 to 11 get lap and half gates that name each other; half starts inactive, so
        // Command's enter can only find lap at first.
        if (level >= 5 && level <= 11)
        {
            GameObject lap = new GameObject("lap");
            GameObject half = new GameObject("half");
            countNo count = lap.AddComponent<countNo>();
            count.colider1 = lap;
            count.colider2 = half;
            colider2 back = half.AddComponent<colider2>();
            back.colider1 = half;
            back.coliderr2 = lap;
            half.SetActive(false);
            if (level >= 8 && level <= 10)
            {
                new GameObject("split").AddComponent<colidersplit>();
            }
        }
        // Levels 12 to 14 get kostart, an inactive knockout gate and cars tagged com1 to com3;
        // TriggerEnter runs the finish's lapcounterforarcad before kofinish, in the order added.
        if (level >= 12 && level <= 14)
        {
            GameObject start = new GameObject("kostart");
            GameObject knockout = new GameObject("knockout");
            kostart crossing = start.AddComponent<kostart>();
            crossing.coliderko = start;
            crossing.coliderko2 = knockout;
            elimanator eliminate = Fill(knockout.AddComponent<elimanator>());
            eliminate.comcar1 = Car("com1", "com1");
            eliminate.comcar2 = Car("com2", "com2");
            eliminate.comcar3 = Car("com3", "com3");
            koreset reset = knockout.AddComponent<koreset>();
            reset.coliderr = knockout;
            reset.coliderstart = start;
            knockout.SetActive(false);
            GameObject finish = new GameObject("finish");
            finish.AddComponent<lapcounterforarcad>();
            finish.AddComponent<kofinish>();
        }
        // Levels 16 to 18 get one comcar, a first gate and a finish whose finisharcad runs before
        // lapcounterforarcad.
        if (level >= 16 && level <= 18)
        {
            Car("comcar", "comcar");
            new GameObject("first").AddComponent<firstarcad>();
            GameObject finish = new GameObject("finish");
            finish.AddComponent<finisharcad>();
            finish.AddComponent<lapcounterforarcad>();
        }
        // Levels 15 and 19 and up share this setup; levels 1 to 4 get no gates.
        if (level == 15 || level >= 19)
        {
            Car("comcar", "comcar");
            new GameObject("finish").AddComponent<arcad4clesrfail>();
        }
    }

    static GameObject Car(string name, string tag)
    {
        GameObject car = new GameObject(name) { tag = tag };
        car.AddComponent<Collider>();
        return car;
    }

    // Gives a script the game's skin and a blank placeholder texture, named after the field, for
    // each texture field.
    static T Fill<T>(T script)
    {
        // Only public fields with exactly these types are filled; each texture takes its field's
        // name, which is what GUI.drawn lists, e.g. car1stats.
        foreach (var field in typeof(T).GetFields())
        {
            if (field.FieldType == typeof(Texture))
            {
                field.SetValue(script, new Texture { name = field.Name });
            }
            if (field.FieldType == typeof(GUISkin))
            {
                field.SetValue(script, skin);
            }
        }
        return script;
    }
}
