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
            List<LevelGiftModel> gifts = new List<LevelGiftModel>(allGiftList);
            List<LevelGiftModel> hadGetList = gifts.FindAll(x => x.hadGet);
            gifts.RemoveAll(x => x.hadGet);

            gifts.Sort((x, y) => x.level.CompareTo(y.level));
            hadGetList.Sort((x, y) => x.level.CompareTo(y.level));
            gifts.AddRange(hadGetList);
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
