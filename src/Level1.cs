/*
 * Draws a red HUD on each GUI pass: a mission banner plus the static scores of player10 and
 * Enemy10, each shown out of 5, the count at which those scripts end the round.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public class Level1 : MonoBehaviour
{
    GUIStyle guiStyle = new GUIStyle();
    void Start()
    {

    }
    void Update()
    {
        
    }
    void OnGUI()
    {
        GUI.color = Color.red;
        guiStyle.fontSize = 50;
        GUI.Label(new Rect(450, 0, 200, 30), "Mission 2 Speed Improved", guiStyle);
        GUI.Label(new Rect(10, 50, 100, 20), "Player: " + player10.pplayer + " /5", guiStyle);
        GUI.Label(new Rect(10, 0, 200, 30), "Opponent: " + Enemy10.enemy0.ToString()+ " /5", guiStyle);
    }
}
