/*
 * When OnNextClick runs, it calls LocalDataService.SaveFirstLanuchGame, opens the window whose id
 * is termsForUsageWinId, and closes itself.
 */
using UnityEngine;

public class AuthInstWin : WindowModel
{
    public int termsForUsageWinId;

    public string[] permissions;

    void OnNextClick()
    {
        LocalDataService.SaveFirstLanuchGame();
        UIService.OpenWin(termsForUsageWinId);
        CloseSelf();
    }
}
