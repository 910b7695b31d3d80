using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Draws the Mission 9 title and scores, read from player80 and Enemy80.
/// </summary>
public class Level8 : MonoBehaviour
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
        // This shared style sets the size for all three labels.
        guiStyle.fontSize = 50;
        GUI.Label(new Rect(450, 0, 200, 30), "Mission 9 Speed Improved", guiStyle);
        GUI.Label(new Rect(10, 50, 100, 20), "Player: " + player80.pplayer + " /5", guiStyle);
        GUI.Label(new Rect(10, 0, 200, 30), "Opponent: " + Enemy80.enemy0.ToString() + " /5", guiStyle);
    }
}
