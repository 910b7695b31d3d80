/*
 * Loads the scene named after the current level additively on top of this one, then fades a
 * CanvasGroup from opaque to clear over two seconds. CompleteLevel records the level with
 * SaveManager, sets the menu focus to 1 and returns to the Menu scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class GameScene : MonoBehaviour
{
    CanvasGroup fadeGroup;
    private float fadeInDuration = 2f;
    private bool gameStarted = false;

    // Start is called before the first frame update
    void Start()
    {
        SceneManager.LoadScene(Manager.Instance.currentLevel.ToString(), LoadSceneMode.Additive);
        fadeGroup = FindObjectOfType<CanvasGroup>();
        fadeGroup.alpha = 1;
    }

    // Update is called once per frame
    void Update()
    {
        if (Time.timeSinceLevelLoad <= fadeInDuration)
        {
            // Alpha falls linearly, so 0.5 seconds in gives 1 - 0.5 / 2 = 0.75.
            fadeGroup.alpha = 1 - Time.timeSinceLevelLoad / fadeInDuration;
        }
        else if (!gameStarted)
        {
            fadeGroup.alpha = 0;
            gameStarted = true;
        }
    }
    public void CompleteLevel()
    {
        //track the level completion.
        SaveManager.Instance.CompleteLevel(Manager.Instance.currentLevel);
        Manager.Instance.menuFocus = 1;
        ExitScene();
    }
    public void ExitScene()
    {
        SceneManager.LoadScene("Menu");
    }
}
