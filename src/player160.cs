using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Player racer: scores on "ff", shows endpoint1 after "ff1", wins at five.
/// </summary>
public class player160 : MonoBehaviour
{
    /// <summary>
    /// Static, so read by the level HUD; reset to zero when the racer starts.
    /// </summary>
    public static int pplayer = 0;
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
        // endpoint1 must be assigned; it is set every frame from trig.
        if (trig == false)
        {
            endpoint1.gameObject.SetActive(false);
        }
        else if (trig == true)
        {
            endpoint1.gameObject.SetActive(true);
        }

       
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
            pplayer += 1;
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






    void Victory()
    {
        // Throws if the scene holds no GameScene.
        FindObjectOfType<GameScene>().CompleteLevel();
    }


    public void ExitScene()
    {
        SceneManager.LoadScene("Menu");
    }




}
