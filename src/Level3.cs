using UnityEngine;
using UnityEngine.UI;

public class Level3 : MonoBehaviour
{
    private GUIStyle guiStyle = new GUIStyle();
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Redrawn each GUI event; reading static counters needs no scene references.
    /// </summary>
    void OnGUI()
    {
        GUI.color = Color.red;
        guiStyle.fontSize = 50;
        GUI.Label(new Rect(450, 0 , 200, 30), "Mission 4 Speed Improved",guiStyle);
        // "/5" matches the win check, which fires at more than 4.
        GUI.Label(new Rect(10,50,100,20), "Player: "+player30.pplayer + " /5",guiStyle);
        GUI.Label(new Rect(10,0,200,30), "Opponent: "+Enemy30.enemy0.ToString()+" /5",guiStyle);
    }
}
