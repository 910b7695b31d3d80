/*
 * Draws a red heads-up display on each GUI pass: a mission title, then player and opponent counts
 * out of five, read live from the static counters of player150 and Enemy150.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Level15 : MonoBehaviour
{
    GUIStyle guiStyle = new GUIStyle();
    void Start()
    {
   

    }

    void Update()
    {

    }
   
    void OnGUI(){
        GUI.color = Color.red;
        guiStyle.fontSize = 50;
        GUI.Label(new Rect(450, 0, 200,30), "Mission 16 Speed Improved", guiStyle);
        GUI.Label(new Rect(10, 50, 100,20), "Player: " + player150.pplayer + " /5", guiStyle);
        GUI.Label(new Rect(10, 0, 200,30), "Opponent: " + Enemy150.enemy0 + " /5", guiStyle);
          }  
}   
