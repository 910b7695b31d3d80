// The start: does the engine's part for one level. It builds each scene's objects by the code's
// names, runs one frame per line of standard input, delivers triggers and keys, and prints what is
// drawn. Usage: dotnet run --project example -- LEVEL < example/win.txt
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;

// The first argument must be the level number, which becomes the scene name GameScene asks for,
// such as "7" for level 7.
int level = int.Parse(args[0]);
// Finds a game script by class name, so each level picks its classes by number, such as "player" +
// 70.
Type Script(string name) => typeof(GameScene).Assembly.GetType(name);
GameObject[] Live() => GameObject.all.Where(g => g.activeSelf).ToArray();
// Every Awake runs before any Start, as Unity does for objects loaded together.
void Begin(GameObject[] objects)
{
    foreach (var g in objects) g.SendMessage("Awake");
    foreach (var g in objects) g.SendMessage("Start");
}
// Each trigger is a new tagged object that stays in GameObject.all; having only a Collider, it
// answers no message.
Collider Trigger(string tag) => new GameObject("trigger") { tag = tag }.AddComponent<Collider>();

// Kept across scene loads; the menu's choice of level.
var managers = new GameObject("managers");
managers.AddComponent<Manager>();
managers.AddComponent<SaveManager>();
Begin(new[] { managers });
// This can only come after Begin, because Manager.Instance is assigned in Awake.
Manager.Instance.currentLevel = level;

// The Game scene: its fade canvas and GameScene, which asks for the level's scene.
var fade = new GameObject("fade").AddComponent<CanvasGroup>();
Begin(new[] { fade.gameObject, new GameObject("game").AddComponent<GameScene>().gameObject });

GameObject racer = null, endpoint = null;
GameObject[] opponents = null;
Transform camera = null, menuRacer = null;
int handled = 0;
void Load()
{
    // Only requests made since the last call are handled; handled counts the ones already seen.
    var asked = SceneManager.requests.Skip(handled).ToList();
    handled = SceneManager.requests.Count;
    foreach (var (name, mode) in asked)
    {
        Console.WriteLine($"  scene asked for: {name} ({mode})");
    }
    // A Single request wins over an Additive one asked in the same frame. It drops the fade
    // canvas, the race, the camera and the triggers, and keeps only the managers.
    if (asked.Any(r => r.mode == LoadSceneMode.Single))
    {
        // "Menu": everything not kept by DontDestroyOnLoad goes.
        GameObject.all.RemoveAll(g => !g.kept);
        // With racer null, the frame output shows the menu racer instead.
        racer = null;
        opponents = null;
        var menu = new GameObject("menu racer");
        menu.AddComponent<MenuPlayer>();
        menuRacer = menu.transform;
        Begin(new[] { menu });
        Time.timeSinceLevelLoad = 0;
    }
    else if (asked.Any(r => r.mode == LoadSceneMode.Additive))
    {
        // The first additive scene's name is the level number. For 7, this builds player70,
        // Enemy70 to Enemy75 and the Level7 HUD; level 0 gets no HUD.
        int n = int.Parse(asked.First(r => r.mode == LoadSceneMode.Additive).name);
        var before = GameObject.all.Count;
        if (n > 0) new GameObject("hud").AddComponent(Script("Level" + n));
        racer = new GameObject("racer");
        racer.transform.position = new Vector3(0, 0, 20);
        endpoint = new GameObject("endpoint");
        var player = Script("player" + n * 10);
        player.GetField("endpoint1").SetValue(racer.AddComponent(player), endpoint);
        opponents = Enumerable.Range(0, 6).Select(k => new GameObject("opponent " + k)).ToArray();
        for (int k = 0; k < 6; k++) opponents[k].AddComponent(Script("Enemy" + (n * 10 + k)));
        var cam = new GameObject("camera").AddComponent<PlayerCamera>();
        cam.lookAt = racer.transform;
        camera = cam.transform;
        // Awake and Start reach only what this load made, because the managers, fade and game were
        // begun already.
        Begin(GameObject.all.Skip(before).ToArray());
    }
}
Load();

int frame = 0;
// Each input line is one frame of half a second. "esc" presses Escape, one word sends the racer a
// trigger with that tag, and two words such as "3 ee" send one to opponent 3, which must be 0 to
// 5. An empty line only moves time on.
for (string line; (line = Console.ReadLine()) != null;)
{
    frame++;
    Time.deltaTime = 0.5f;
    Time.timeSinceLevelLoad += 0.5f;
    Input.keysDown.Clear();
    GUI.labels.Clear();
    var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    if (words.Length == 1 && words[0] == "esc") Input.keysDown.Add(KeyCode.Escape);
    else if (words.Length == 1) racer?.SendMessage("OnTriggerEnter", Trigger(words[0]));
    else if (words.Length == 2) opponents?[int.Parse(words[0])].SendMessage("OnTriggerEnter", Trigger(words[1]));

    // Live() is taken again for OnGUI, so an object deactivated in Update draws nothing. Update
    // runs first, so the labels show this frame's scores.
    foreach (var g in Live()) g.SendMessage("Update");
    foreach (var g in Live()) g.SendMessage("OnGUI");

    Console.WriteLine($"frame {frame}, {Time.timeSinceLevelLoad:0.0} s");
    // The fade canvas goes when the menu loads, so its alpha is printed only before that.
    if (GameObject.all.Contains(fade.gameObject)) Console.WriteLine($"  fade alpha: {fade.alpha:0.00}");
    foreach (var label in GUI.labels) Console.WriteLine($"  label: \"{label}\"");
    if (racer != null)
    {
        Console.WriteLine($"  endpoint shown: {(endpoint.activeSelf ? "yes" : "no")}");
        Console.WriteLine($"  camera at {camera.position}");
    }
    else
    {
        Console.WriteLine($"  menu racer at {menuRacer.position}");
    }
    // Scene requests from this frame's Update are carried out now, so the objects they make first
    // run in the next frame.
    Load();
}
// PlayerPrefs is kept in files, so the progress printed here is what SaveManager reads when the
// next run starts.
Console.WriteLine("saved progress: " + (PlayerPrefs.HasKey("save") ? PlayerPrefs.GetString("save") : "none"));
