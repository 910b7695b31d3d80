/*
 * Counts contacts with triggers tagged "ee"; once the count passes 4, it shows a red " You Lose "
 * label and loads the Menu scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class Enemy5 : MonoBehaviour
{
    /// <summary>
    /// Belongs to this class alone, even though Enemy15 uses the same name; it is static, so all
    /// instances share it, and the fifth contact (5 &gt; 4) ends the round.
    /// </summary>
    public static int enemy5;
    bool display = false;
    GUIStyle guiStyle = new GUIStyle();
    void Start() { enemy5 = 0; }
    void Update()
    {
        if (enemy5 > 4)
        {
            display = true;
            ExitScene();
        }
    }
    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag("ee"))
        {
            enemy5++;
        }
    }
    void OnGUI()
    {
        if (display == true)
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
