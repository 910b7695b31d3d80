/*
 * Keeps the player's progress for the whole run. Awake keeps the object through scene loads, sets
 * Instance and reads the "save" key, or starts empty. CompleteLevel records a level.
 */
using UnityEngine;

public class SaveManager : MonoBehaviour
{
    public static SaveManager Instance { set; get; }
    public SaveState state;

    void Awake()
    {
        DontDestroyOnLoad(gameObject);
        Instance = this;
        Load();
    }

    public void Save()
    {
        PlayerPrefs.SetString("save", state.Serialize());
    }

    public void Load()
    {
        if (PlayerPrefs.HasKey("save"))
        {
            state = PlayerPrefs.GetString("save").Deserialize<SaveState>();
        }
        else
        {
            state = new SaveState();
        }
    }

    public void CompleteLevel(int index)
    {
        // A level completed twice is recorded once.
        if (!state.completedLevels.Contains(index))
        {
            state.completedLevels.Add(index);
        }
        // This writes even for a repeat, so the stored text always matches state.
        Save();
    }
}
