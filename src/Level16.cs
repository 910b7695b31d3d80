using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// HUD for the level; reads the static counters on every OnGUI call.
/// </summary>
public class Level16 : MonoBehaviour
{
    GUIStyle guiStyle = new GUIStyle();

    // Start is called before the first frame update
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnGUI()
    {
        GUI.color = Color.red;
        guiStyle.fontSize = 50;

        GUI.Label(new Rect(450, 0, 200, 30), "Mission 17 Speed Improved", guiStyle);
        GUI.Label(new Rect(10, 50, 100, 20), "Player: " + player160.pplayer + " /5" , guiStyle);
        // Shows only Enemy160's count, not the other rivals'.
        GUI.Label(new Rect(10, 0, 200, 30), "Opponent: " + Enemy160.enemy0 .ToString()+ " /5" , guiStyle);

    }




}
