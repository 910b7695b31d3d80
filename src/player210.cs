/*
 * Scores the player. Entering an "ff1" trigger reveals endpoint1, and entering an "ff" trigger
 * adds a point and hides it again. The fifth point calls GameScene's CompleteLevel and then
 * returns to the Menu scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class player210 : MonoBehaviour
{
    /// <summary>
    /// This is static and reset to 0 in Start. Level21 shows it as the player's score out of 5.
    /// </summary>
    public static int pplayer;

    public GameObject endpoint1;

    bool display = false;
    bool trig = false;

    GUIStyle guiStyle = new GUIStyle();



    // Start is called before the first frame update
    void Start()
    {
        pplayer = 0;
    }

    // Update is called once per frame
    void Update()
    {
        // Update re-applies this every frame from trig, so endpoint1 stays visible only between an
        // "ff1" entry and the next "ff" score.
        if (!(trig))
        {
            endpoint1.gameObject.SetActive(false);
        }
        if ((trig))
        {
            endpoint1.gameObject.SetActive(true);
        }
        if (pplayer > 4)
        {
            display = true;
            Victory();
            ExitScene();
        }
        else
        {
            // Escape leaves early only while the score is still 4 or less.
            if (Input.GetKeyDown(KeyCode.Escape))
                ExitScene();
        }


    }

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag("ff"))
        {
            pplayer++;
            trig = false;
        }
        if (other.gameObject.CompareTag("ff1"))
        {
            trig = true;
        }
    }

    void OnGUI()
    {
        if (display)
        {
            GUI.color = Color.red;
            guiStyle.fontSize = 100;
            GUI.Label(new Rect(300f, 300f, 100, 20), " You Won ", guiStyle);
        }
    }
    void Victory()
    {
        FindObjectOfType<GameScene>().CompleteLevel();
    }
    public void ExitScene()
    {
            SceneManager.LoadScene("Menu");
    }
}
