using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Counts this opponent's pickups; at five it loads the menu. The count is static, so it is shared
/// by every instance and is reset by this class when the racer starts.
/// </summary>
public class Enemy143 : MonoBehaviour
{
      public static int enemy0 = 0;
    bool display = false;
    GUIStyle guiStyle = new GUIStyle();

    void Start()
    {
        enemy0 = 0;
        }

    void Update()
    {
      // More than four means five pickups; the check runs every frame once reached.
      if (enemy0 > 4) {

        display = true;
        // Loading the menu in the same frame as setting display means the red message may never be
        // drawn.
        ExitScene();
      }
    }
   
    //------------------------------------------------------
   //Display Statements/Instructions
void OnTriggerEnter(Collider other)
{
    // Only colliders tagged "ee" score; each entry adds one, so re-entering the same object counts
    // again.
    if (other.gameObject.CompareTag("ee"))
    {
        enemy0++ ;

    }
}
void OnGUI()
{

      if(display){
    GUI.color = Color.red;
    guiStyle.fontSize = 100;
    GUI.Label(new Rect(300, 300, 100,20), " You Lose ", guiStyle);
    }
    }
    //------------------------------------------------------------
    //Exit Scene
     public void ExitScene()
        { 
         SceneManager.LoadScene("Menu");
        }
}
