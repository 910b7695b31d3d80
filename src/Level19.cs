using UnityEngine;

/// <summary>
/// Shows this mission's title and both scores out of five on every IMGUI pass.
/// </summary>
public class Level19 : MonoBehaviour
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

        GUI.Label(new Rect(450f, 0, 200, 30), "Mission 20 Speed Improved", guiStyle);
        // The player score sits one row below the opponent score, which is drawn at the top left.
        GUI.Label(new Rect(10, 50, 100, 20), "Player: " + player190.pplayer + " /5", guiStyle);
        GUI.Label(new Rect(10, 0, 200, 30), "Opponent: " + Enemy190.enemy0.ToString() + " /5", guiStyle);

    }
}
