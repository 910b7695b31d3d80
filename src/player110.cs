/*
 * Scores a point for each "ff" trigger and hides endpoint1 again, showing it after an "ff1"
 * trigger; at five points it shows " You Won ", completes the level through GameScene and loads
 * Menu, which Escape also does.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class player110 : MonoBehaviour
{
    /// <summary>
    /// Static and reset to 0 in Start; Level11's HUD shows it as the player score out of 5.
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
        if (trig == false)
        {
            endpoint1.gameObject.SetActive(false);

        }
        else if (trig == true)
        {
            endpoint1.gameObject.SetActive(true);
        }
        // Victory runs before ExitScene; because of the else, Escape is only checked while the
        // score is 4 or less.
        if (pplayer > 4)
        {
            display = true;
            Victory();
            ExitScene();
        }
        else if (Input.GetKeyDown(KeyCode.Escape))
        {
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
        if (display == true)
        {
            GUI.color = Color.red;
            guiStyle.fontSize = 100;
            GUI.Label(new Rect(300, 300, 100, 20), " You Won ", guiStyle);
        }
    }
    /// <summary>
    /// Needs a GameScene in the scene, because FindObjectOfType returns null otherwise and the call
    /// throws.
    /// </summary>
    void Victory()
    {
        FindObjectOfType<GameScene>().CompleteLevel();
    }
    public void ExitScene()
    {
        SceneManager.LoadScene("Menu");
    }
}
