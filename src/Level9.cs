using UnityEngine;
using UnityEngine.SceneManagement;

public class Level9 : MonoBehaviour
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

    private void OnGUI()
    {
        GUI.color = Color.red;
        guiStyle.fontSize = 50;
        GUI.Label(new Rect(450, 0, 200, 30), "Mission 10 Speed Improved", guiStyle);

        // Scores come from static counters, so no object references are needed.
        GUI.Label(new Rect(10, 50, 100, 20), "Player: " + player90.pplayer + " /5", guiStyle);
        // Redrawn every GUI pass, so the count shows up immediately.
        GUI.Label(new Rect(10, 0, 200, 30), "Opponent: " + Enemy90.enemy0.ToString() + " /5", guiStyle);
    }
}
