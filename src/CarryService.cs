/*
 * Static state and entry points for the carry activity: shortcuts to its three model sets, a
 * chosen item, and a fill counter that decides when the activity can be completed.
 */
using MiniJSON;
using UnityEngine;

public class CarryService : Singleton<CarryService>
{
    public static CarryActivityAwardsModelSet gcarryActivityAwardsModelSet
    {
        get { return SetService.gCarryActivityAwardsModelSet; }
    }

    public static CarryActivityGoodsModelSet gcarryActivityGoodsModelSet
    {
        get { return SetService.gCarryActivityGoodsModelSet; }
    }

    public static CarryActivityItemModelSet gcarryActivityItemModelSet
    {
        get { return SetService.gCarryActivityItemModelSet; }
    }

    /// <summary>
    /// Static, so the count is shared across windows until reset.
    /// </summary>
    public static int filledItemcount = 0;
    public static bool CanComplete;
    public static CarryWinItem ChosenItem;

    public static void SetChosenItem(CarryWinItem m)
    {
        ChosenItem = m;
    }

    public static void GiveUpCarry(string roleID, RequestResponseHandler rsp = null)
    {
        Debug.Log("Give up Carry");
    }
    
    public static void OpenCarryActivity(string roleid = null)
    {
        if (string.IsNullOrEmpty(roleid))
        {
            roleid = ZoneObjectService.selfUid;
        }
        // An empty roleid falls back to the local player's uid before the window opens.
        UIService.OpenWindow(new Intent(null, 9320000) { cmdArgs1 = roleid });

    }

    /// <summary>
    /// Adds one fill and compares with the first goods model's min_fill_count, or 3 when that model
    /// is missing; with a minimum of 3, the third call sets CanComplete true.
    /// </summary>
    public static void ShowCanComplete()
    {
        filledItemcount++;


        CarryActivityGoodsModel cagm = gcarryActivityGoodsModelSet.GetModelAt(0);
        int count = cagm != null ? cagm.min_fill_count : 3;

        CanComplete = filledItemcount >= count ? true : false;
    }

    /// <summary>
    /// Resets only the counter; CanComplete keeps its value until the next ShowCanComplete.
    /// </summary>
    public static void ResetfilledItemcount()
    {
        filledItemcount = 0;
    }

    void onReturnToLogin()
    {
        filledItemcount = 0;
        CanComplete = false;
    }
}
