/*
 * Counts the player's entries into triggers tagged "ff" in a static counter. It shows endpoint1
 * only after an "ff1" trigger and hides it again at the next "ff". When the count passes 4, the
 * level is marked complete through the scene's GameScene and the Menu scene loads. Escape returns
 * to the Menu without completing the level.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class player90 : MonoBehaviour
{
    public static int pplayer;
    public GameObject endpoint1;
    private bool display = false;

    private bool trig = false;

    GUIStyle guiStyle = new GUIStyle();
    // Start is called before the first frame update
    void Start()
    {
        pplayer = 0;
    }

    // Update is called once per frame
    void Update()
    {
        if (trig== false)
        {
            // endpoint1 must be assigned, because its active state is reapplied from trig every
            // frame.
            endpoint1.gameObject.SetActive(false);
        }else if(trig == true)
        {
            endpoint1.gameObject.SetActive(true);
        }
        if (pplayer > 4)
        {
            display = true;
            Victory();
            ExitScene();
        }else if (Input.GetKeyDown(KeyCode.Escape))
        {
            ExitScene();
        }
    }
    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag("ff"))
        {
            pplayer += 1;
            trig = false;

        }
        if (other.gameObject.CompareTag("ff1"))
        {
            trig = true;

        }
    }

    private void OnGUI()
    {

        if(display)
        {
            GUI.color = Color.red;
            guiStyle.fontSize = 100;
            GUI.Label(new Rect(300, 300, 100, 20), " You Won ", guiStyle);
        }
    }
    private void Victory()
    {
        FindObjectOfType<GameScene>().CompleteLevel();
    }

    public void ExitScene()
    {
        SceneManager.LoadScene("Menu");
    }
}
