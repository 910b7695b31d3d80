using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Draws the Mission 8 title and scores, read from player70 and Enemy70.
/// </summary>
public class Level7 : MonoBehaviour
{


    GUIStyle guiStyle = new GUIStyle();
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnGUI()
    {
        //adding label displaying the opponent score
        GUI.color = Color.red;
        // Every label uses this one style, so all three are drawn at size 50.
        guiStyle.fontSize = 50;
        GUI.Label(new Rect(450, 0, 200, 30), "Mission 8 Speed Improved", guiStyle);
        GUI.Label(new Rect(10, 50, 100, 20), "Player: " + player70.pplayer + " /5", guiStyle);
        GUI.Label(new Rect(10, 0, 200, 30), "Opponent: " + Enemy70.enemy0.ToString() + " /5", guiStyle);
    }
}
