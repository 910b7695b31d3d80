using System.Collections.Generic;

/// <summary>
/// The progress SaveManager saves, written as XML text by Helper.
/// </summary>
public class SaveState
{
    public List<int> completedLevels = new List<int>();
}
