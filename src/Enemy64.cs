/*
 * Counts "ee"-tagged triggers in the static enemy4, which every Enemy64 shares, and Start resets
 * it to 0. From the fifth pass on, each Update asks for the Menu scene as a Single load and sets
 * the loss flag, so OnGUI draws a red " You Lose ".
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Enemy64 : MonoBehaviour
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
