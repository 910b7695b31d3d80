using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Draws the mission title and both scores every GUI pass for this level.
/// </summary>
public class Level5 : MonoBehaviour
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
        // The style is shared by all three labels, so the size set here applies to each of them.
        guiStyle.fontSize = 50;
        GUI.Label(new Rect(450, 0, 200, 30), "Mission 6 Speed Improved", guiStyle);
        GUI.Label(new Rect(10, 50, 100, 20), "Player: " + player50.pplayer + " /5", guiStyle);
        // Only Enemy50's count is shown, even if more opponents are in the level.
        GUI.Label(new Rect(10, 0, 200, 30), "Opponent: " + Enemy50.enemy0.ToString() + " /5", guiStyle);


    }
}
