using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Draws the Mission 7 title and scores, read from player60 and Enemy60.
/// </summary>
public class Level6 : MonoBehaviour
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
        // One style object is used for all three labels, so they share this size.
        guiStyle.fontSize = 50;
        GUI.Label(new Rect(450, 0, 200, 30), "Mission 7 Speed Improved", guiStyle);
        GUI.Label(new Rect(10, 50, 100, 20), "Player: " + player60.pplayer + " /5", guiStyle);
        GUI.Label(new Rect(10, 0, 200, 30), "Opponent: " + Enemy60.enemy0.ToString() + " /5", guiStyle);
    }
}
