/*
 * Counts entries of colliders tagged "ff" into this object's trigger in a static counter that
 * Start zeroes and Level6 displays. An "ff1" entry sets a flag that Update copies every frame onto
 * endpoint1's active state, and the next "ff" entry clears it again. Pressing Escape before the
 * count is reached returns to the Menu scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class player60 : MonoBehaviour
{
    public static int pplayer;
    bool display;
    bool trig;
    public GameObject endpoint1;

    GUIStyle guiStyle = new GUIStyle();


    void Start()
    {
        pplayer = 0;
    }



    void Update()
    {
        // The flag defaults to false, so endpoint1 is hidden from the first frame until an "ff1"
        // trigger is entered.
        if (trig == false)
        {

            endpoint1.gameObject.SetActive(false);
        }
        else
        {
            if (trig == true)
            {
                endpoint1.gameObject.SetActive(true);
            }
        }


        // The fifth "ff" entry (count 5) shows "You Won", calls CompleteLevel on the scene's
        // GameScene, then loads Menu.
        if (pplayer > 4)
        {
            display = true;
            Victory();
            ExitScene();
        }
        else
        {
            if (Input.GetKeyDown(KeyCode.Escape))
            {

                ExitScene();

            }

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
            GUI.Label(new Rect(300, 300, 100, 20), " You Won ", guiStyle);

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
