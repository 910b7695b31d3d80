/*
 * Counts this racer's pickups and ends the race on the fifth one. Each "ff" trigger adds one to a
 * static count that the HUD reads and hides endpoint1, while an "ff1" trigger shows it again. At
 * five it reports completion to the scene's GameScene, then loads the menu.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class player130 : MonoBehaviour
{
    //Bonus Points
     public static int pplayer = 0;
     public GameObject endpoint1;
     bool display = false;
    bool trig = false;
    

    GUIStyle guiStyle = new GUIStyle();
    
    void Start()
    {
        // The count is static, so it is cleared here to drop the total from a previous race.
        pplayer = 0;
        }

    void Update()
    {
         //Manage end Point 1
          if (trig == false)
        {
            endpoint1.gameObject.SetActive(false);
        }
        else if (trig == true)
        {
            endpoint1.gameObject.SetActive(true);
        }
        
        // The fifth pickup ends the race, since the count then goes from 4 to 5; Escape leaves
        // early only while the count is below that.
        if (pplayer > 4)
        {
            display = true;
            Victory();
            ExitScene();
        }
        
        
        else
        {
            if(Input.GetKeyDown(KeyCode.Escape))
            {ExitScene();}
        }

    }
   
    //-------------------------------------
 void OnTriggerEnter(Collider other)      
{
     
    //---------------------------
    //Player
     if (other.gameObject.CompareTag("ff"))            
    {
        pplayer++;            
        trig = false;           

    }      
     

   //------------------------------------------------------ 
    if(other.gameObject.CompareTag("ff1"))
    {
        trig = true;
    }

  
}
     //-------------------------------------
     //Displat Graphics

     void OnGUI(){
    if(display){
    GUI.color = Color.red;
    guiStyle.fontSize = 100;
    GUI.Label(new Rect(300, 300, 100,20), " You Won ", guiStyle);
    }
   
    }
    //------------------------------
         //Victory Sign
    void Victory()
    {
       // Needs a GameScene object in the scene, and runs before the menu load in Update.
       FindObjectOfType<GameScene>().CompleteLevel();

    }
    //------------------------------
  

    
    //------------------------------
    //Exit Scene
     public void ExitScene()
        { 
         SceneManager.LoadScene("Menu");
        }
}
