using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Rival racer with its own static count; any rival reaching five ends the race.
/// </summary>
public class Enemy183 : MonoBehaviour
{
    /// <summary>
    /// Static, and reset to zero when the racer starts.
    /// </summary>
    public static int enemy0 = 0;
    bool display = false;
    GUIStyle guiStyle = new GUIStyle();





    // Start is called before the first frame update
    void Start()
    {
        enemy0 = 0;
    }

    // Update is called once per frame
    void Update()
    {

      
        // Above 4 means five "ee" hits.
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
            enemy0 += 1;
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
