/*
 * Counts entries into this object's trigger by colliders tagged "ee" in a static counter that
 * every instance of this class shares. Once the count passes 4, Update flags the red "You Lose"
 * label for OnGUI and loads the Menu scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Enemy93 : MonoBehaviour
{
    public static int enemy0;
    private bool display = false;

    GUIStyle guiStyle = new GUIStyle();
    // Start is called before the first frame update
    void Start()
    {
        // Each instance resets the shared count to zero when it starts.
        enemy0 = 0;
    }

    // Update is called once per frame
    void Update()
    {
       if(enemy0 > 4)
       {
            display = true;
            ExitScene();         
       }
    }
    private void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag("ee"))
        {
            enemy0 += 1;
        }
    }
    private void OnGUI()
    {  
        if(display)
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
