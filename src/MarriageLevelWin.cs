/*
 * Remembers the rank clicked in the list and starts a wedding at that level.
 */
using UnityEngine;

public class MarriageLevelWin : WindowModel
{
    private int levelId;

    void OnClickStartWedding()
    {
        MarriageService.StartWedding(levelId);
        CloseSelf();
    }

    void OnClickItem(int id)
    {
        levelId = id;
    }
}
