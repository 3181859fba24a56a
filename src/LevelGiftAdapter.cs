/*
 * Feeds the adapter's data from WelfareService.GetAllLevelGift, with gifts not yet taken before
 * taken ones and each group in ascending level. It subscribes to gLevelGiftModelSet changes in
 * Awake and unsubscribes in DoOnDestroy. A change scrolls back to the top before calling Refresh.
 */
using System.Collections.Generic;

/// <summary>
/// The level gifts from the server, lowest level first, the ones taken last.
/// </summary>
public class LevelGiftAdapter : AdapterBase
{
    protected override void Awake()
    {
        base.Awake();
        SetService.gLevelGiftModelSet.onDataChangeEvts += OnLevelGiftDataChangeEvt;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        SetService.gLevelGiftModelSet.onDataChangeEvts -= OnLevelGiftDataChangeEvt;
    }

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        List<LevelGiftModel> allGiftList = WelfareService.GetAllLevelGift();
        if (allGiftList != null)
        {
            // The copy is sorted rather than the list GetAllLevelGift returned, so the source list
            // keeps its order.
            List<LevelGiftModel> gifts = new List<LevelGiftModel>(allGiftList);
            // false sorts before true. For example, level 10 taken, level 5 not taken and level 20
            // not taken come out in the order 5, 20, 10.
            gifts.Sort((x, y) => x.hadGet != y.hadGet ? x.hadGet.CompareTo(y.hadGet) : x.level.CompareTo(y.level));
            data = gifts.ConvertAll(x => x as ModelBase);
        }
        else
        {
            data = null;
        }
    }

    private void OnLevelGiftDataChangeEvt()
    {
        BackToTop(false);
        Refresh();
    }

    public void SetParam()
    {
        ResetParam();
        Refresh();
    }
}
