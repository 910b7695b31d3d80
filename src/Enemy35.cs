/*
 * Counts hits from colliders tagged "ee" in the static enemy5 counter. Once Update sees it above
 * four, it sets the flag that makes OnGUI draw a red "You Lose" label and loads the Menu scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class Enemy35 : MonoBehaviour
{
    /// <summary>
    /// Static, so every instance shares one count, and each Start sets it back to 0 on its first
    /// frame.
    /// </summary>
    public static int enemy5;
    private bool display = false;
    private GUIStyle guiStyle = new GUIStyle();

    // Start is called before the first frame update
    void Start()
    {
        enemy5 = 0;
    }

    // Update is called once per frame
    void Update()
    {
        if (enemy5 > 4 )
        {
            display = true;
            ExitScene();
        }
    }

    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag("ee"))
        {
            enemy5 = enemy5 + 1;
          
        }
       
    }

    void OnGUI()
    {
        if (display == true)
        {
            GUI.color = Color.red;
            guiStyle.fontSize = 100;
            GUI.Label(new Rect(300,300,100,20), " You Lose ",guiStyle);
        }
    }

    public void ExitScene()
    {
        SceneManager.LoadScene("Menu");
    }
}
