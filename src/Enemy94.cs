/*
 * Tallies colliders tagged "ee" entering this trigger in a static count shared by all instances.
 * From the frame the count reaches 5, Update sets the "You Lose" label drawn in OnGUI and loads
 * the Menu scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Enemy94 : MonoBehaviour
{
    public static int enemy0;
    private bool display = false;

    GUIStyle guiStyle = new GUIStyle();

    // Start is called before the first frame update
    void Start()
    {
        enemy0 = 0;
    }

    // Update is called once per frame
    void Update()
    {
       // Greater than 4 means the fifth counted entry ends the round, while counts 0 to 4 let play
       // continue.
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
