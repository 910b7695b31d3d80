/*
 * Counts "ee"-tagged triggers in the static enemy2, which every Enemy62 shares, and Start resets
 * it to 0. From the fifth pass on, each Update asks for the Menu scene as a Single load and sets
 * the loss flag, so OnGUI draws a red " You Lose ".
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Enemy62 : MonoBehaviour
{
    public static int enemy2;
    bool display;
    GUIStyle guiStyle = new GUIStyle();
    void Start()
    {
        enemy2 = 0;
    }
    void Update()
    {

        if (enemy2 > 4)
        {
            display = true;
            ExitScene();
        }
    }
    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag("ee"))
        {
            enemy2++;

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
