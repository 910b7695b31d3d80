using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Counts an opponent's checkpoint passes; the static count is shared by all instances of the class
/// and is reset when the racer starts.
/// </summary>
public class Enemy55 : MonoBehaviour
{
    public static int enemy5;
    bool display;
    GUIStyle guiStyle = new GUIStyle();


    void Start()
    {
        enemy5 = 0;
    }
    void Update()
    {

        // Fires on the fifth pass, and loading the menu right away leaves little or no time to
        // draw the loss label.
        if (enemy5 > 4)
        {
            display = true;
            ExitScene();
        }
    }
    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag("ee"))
        {
            enemy5++;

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
