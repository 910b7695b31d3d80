using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// HUD for the level; reads the static counters on every OnGUI call.
/// </summary>
public class Level17 : MonoBehaviour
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

        GUI.Label(new Rect(450, 0, 200, 30), "Mission 18 Speed Improved", guiStyle);
        GUI.Label(new Rect(10, 50, 100, 20), "Player: " + player170.pplayer + " /5", guiStyle);
        // Shows only Enemy170's count, not the other rivals'.
        GUI.Label(new Rect(10, 0, 200, 30), "Opponent: " + Enemy170.enemy0.ToString() + " /5", guiStyle);

    }




}
