using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Opponent counter; fires the loss on its fifth "ee" trigger pass.
/// </summary>
public class Enemy60 : MonoBehaviour
{
    public static int enemy0;
    bool display;
    GUIStyle guiStyle = new GUIStyle();
    void Start()
    {
        enemy0 = 0;
    }
    void Update()
    {

        if (enemy0 > 4)
        {
            display = true;
            ExitScene();
        }
    }
    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag("ee"))
        {
            enemy0++;

        }

    }
    void OnGUI()
    {
        if (display)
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


/// <summary>
/// Same loss rule as Enemy60 but with its own static count, so each opponent races to five on its
/// own.
/// </summary>
public class Enemy61 : MonoBehaviour
{
    public static int enemy1;
    bool display;
    GUIStyle guiStyle = new GUIStyle();
    void Start()
    {
        enemy1 = 0;
    }
    void Update()
    {

        // The fifth pass of this opponent alone is enough to lose.
        if (enemy1 > 4)
        {
            display = true;
            ExitScene();
        }
    }
    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag("ee"))
        {
            enemy1++;

        }

    }
    void OnGUI()
    {
        if (display)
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

/// <summary>
/// Another independent opponent counter using the same five-pass rule.
/// </summary>
public class Enemy62 : MonoBehaviour
{
    public static int enemy2;
    bool display;
    GUIStyle guiStyle = new GUIStyle();
    void Start()
    {
        enemy2 = 0;
    }
    void Update()
    {

        // Reaches the loss on this opponent's own fifth pass, not the sum of all opponents.
        if (enemy2 > 4)
        {
            display = true;
            ExitScene();
        }
    }
    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag("ee"))
        {
            enemy2++;

        }

    }
    void OnGUI()
    {
        if (display)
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

/// <summary>
/// Independent opponent counter; the score text shows only Enemy60's count, so this one is never on
/// screen.
/// </summary>
public class Enemy63 : MonoBehaviour
{
    public static int enemy3;
    bool display;
    GUIStyle guiStyle = new GUIStyle();
    void Start()
    {
        enemy3 = 0;
    }
    void Update()
    {

        // Only this opponent's own passes count toward this check.
        if (enemy3 > 4)
        {
            display = true;
            ExitScene();
        }
    }
    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag("ee"))
        {
            enemy3++;

        }

    }
    void OnGUI()
    {
        if (display)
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

/// <summary>
/// Independent opponent counter with the same five-pass loss rule.
/// </summary>
public class Enemy64 : MonoBehaviour
{
    public static int enemy4;
    bool display;
    GUIStyle guiStyle = new GUIStyle();
    void Start()
    {
        enemy4 = 0;
    }
    void Update()
    {

        // Loads the menu on the very frame the fifth pass is seen.
        if (enemy4 > 4)
        {
            display = true;
            ExitScene();
        }
    }
    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag("ee"))
        {
            enemy4++;

        }

    }
    void OnGUI()
    {
        if (display)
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

/// <summary>
/// Independent opponent counter with the same five-pass loss rule.
/// </summary>
public class Enemy65 : MonoBehaviour
{
    public static int enemy5;
    bool display;
    GUIStyle guiStyle = new GUIStyle();
    void Start()
    {
        enemy5 = 0;
    }
    void Update()
    {

        if (enemy5 > 4)
        {
            display = true;
            ExitScene();
        }
    }
    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.CompareTag("ee"))
        {
            enemy5++;

        }

    }
    void OnGUI()
    {
        if (display)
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
