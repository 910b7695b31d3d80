/*
 * Keeps the player's score and toggles an endpoint object from trigger hits: an "ff" hit adds a
 * point and hides endpoint1, and an "ff1" hit shows it. Level22 shows the score as "Player: n /5".
 * After the fifth point, Update shows "You Won", calls GameScene.CompleteLevel and loads the Menu
 * scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class player220 : MonoBehaviour
{
    
    public static int pplayer;
    public GameObject endpoint1;
    private bool display = false;
    private bool trig = false;
    private GUIStyle guiStyle = new GUIStyle();
    // Start is called before the first frame update
    void Start()
    {
        pplayer = 0;
    }

    // Update is called once per frame
    void Update()
    {
        // Applied again every frame, so endpoint1 stays active only from an "ff1" hit until the
        // next "ff" hit.
        if (trig == false)
        {
            endpoint1.gameObject.SetActive(false);
        }
        else if(trig == true)
        {
            endpoint1.gameObject.SetActive(true);
        }

        // Starting from 0, the fifth "ff" hit makes the score 5, the first value above 4.
        if (pplayer > 4)
        {
            display = true;
            Victory();
            ExitScene();
            // The return skips the Escape check on the winning frame.
            return;
        }
        
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            ExitScene();
        }
    }
    
    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag("ff"))
        {
            pplayer = pplayer + 1;
            trig = false;
        }
        else if (other.gameObject.CompareTag("ff1"))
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
            GUI.Label(new Rect(300,300,100,20), " You Won ",guiStyle);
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
