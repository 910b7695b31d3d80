/*
 * Counts entries of colliders tagged "ee" into this object's trigger in a static counter that
 * every instance of the class shares and that Start sets back to zero.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Enemy73 : MonoBehaviour
{
    public static int enemy3;
    bool display;
    GUIStyle guiStyle = new GUIStyle();
    void Start()
    {
        enemy3 = 0;
    }
    void Update()
    {

        // The fifth entry (count 5) sets the "You Lose" label flag and loads the Menu scene.
        if (enemy3 > 4)
        {
            display = true;
            ExitScene();
        }
    }
    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag("ee"))
        {
            enemy3++;

        }

    }
    void OnGUI()
    {
        if (display)
        {
            GUI.color = Color.red;
            guiStyle.fontSize = 100;
            GUI.Label(new Rect(300, 300, 100, 20), " You Lose ", guiStyle);
        }
    }
    public void ExitScene()
    {
        SceneManager.LoadScene("Menu");
    }
}
