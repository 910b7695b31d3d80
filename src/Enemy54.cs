using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Counts an opponent's checkpoint passes in a static field, so the score outlives this object and
/// is shared by every instance of the class; Start resets it.
/// </summary>
public class Enemy54 : MonoBehaviour
{
    public static int enemy4;
    bool display;
    GUIStyle guiStyle = new GUIStyle();
    void Start()
    {
        enemy4 = 0;
    }
    void Update()
    {

        // Greater than 4 means the fifth checkpoint; the menu loads in the same frame, so the red
        // label may never be drawn.
        if (enemy4 > 4)
        {
            display = true;
            ExitScene();
        }
    }
    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag("ee"))
        {
            enemy4++;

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
