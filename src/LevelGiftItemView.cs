using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// One level gift: its level, its awards, and the button that asks the server for it; a gift taken
/// shows as taken.
/// </summary>
public class LevelGiftItemView : UIViewModelBase
{
    public ButtonModel getBtn;

    public LabelModel levelLabel;

    public UISprite hadGetSprite;

    public AwardsAdapter awardsAdapter;

    private LevelGiftModel mLevelGiftModel;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        mLevelGiftModel = datumAs<LevelGiftModel>();
        if (mLevelGiftModel != null)
        {
            levelLabel.SetTextByParam(new List<object> { mLevelGiftModel.level });
            hadGetSprite.gameObject.SetActive(mLevelGiftModel.hadGet);
            getBtn.gameObject.SetActive(!mLevelGiftModel.hadGet);
            awardsAdapter.SetLiteData(mLevelGiftModel.awardsList.ConvertAll(x => x as LiteModelBase));
        }
    }

    void OnClickGetGift()
    {
        GameFacade.QuestGetLevelGift(mLevelGiftModel.level, ErrorCallBack);
    }

    void ErrorCallBack(int error)
    {
        if (error == 0)
        {
            mLevelGiftModel.SetGet(true);
            SetService.gLevelGiftModelSet.NotifyDataChange();
        }
    }
}
