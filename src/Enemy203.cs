/*
 * Counts "ee"-tagged trigger entries. Past 4, it flags a red "You Lose" label and loads the Menu
 * scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class Enemy203 : MonoBehaviour
{
    /// <summary>
    /// Because this is static, every Enemy203 instance adds to one count, and each Start resets it
    /// to 0. The fifth hit raises it to 5, which the next Update catches.
    /// </summary>
    public static int enemy0;
    bool display = false;
    GUIStyle guiStyle = new GUIStyle();
    void Start()
    {
        enemy0 = 0;
    }

    // Update is called once per frame
    void Update()
    {
        if (enemy0 > 4)
        {
            display = true;
            ExitScene();

        }
    }
    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag("ee"))

        {
            enemy0++;
        }
    }

    void OnGUI()
    {
        if (display)
        {
            GUI.color = Color.red;
            guiStyle.fontSize = 100;
            GUI.Label(new Rect(300f, 300f, 100, 20), " You Lose ", guiStyle);
        }
    }
    public void ExitScene()
    {
        SceneManager.LoadScene("Menu");
    }
}
