using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Rival racer; its count is the one the level HUD shows as the opponent score.
/// </summary>
public class Enemy180 : MonoBehaviour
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

        // Five "ee" hits end the race.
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
