using UnityEngine;

public class Manager : MonoBehaviour
{
    public static Manager Instance { set; get; }

    // The level chosen in the menu; GameScene loads the scene of this number.
    public int currentLevel = 0;
    // Set to 1 when a level is completed, for the menu.
    public int menuFocus = 0;

    void Awake()
    {
        DontDestroyOnLoad(gameObject);
        Instance = this;
    }
}
