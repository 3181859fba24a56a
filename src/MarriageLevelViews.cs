/*
 * Lists the marriage rank configs. The adapter feeds every MarriageRankModel to its items. Each
 * item shows the rank's name, description, first consume item, reward list and hot or free marks,
 * and a click reports the rank's cfgId to the parent window as OnClickItem.
 */
using System.Collections.Generic;
using UnityEngine;

public class MarriageLevelAdapter : AdapterBase
{

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        List<MarriageRankModel> models = SetService.gMarriageRankModelSet.GetAllModels();
        if (models != null)
        {
            // ConvertAll only upcasts each model to the adapter's base type; a null set clears the
            // data.
            liteData = models.ConvertAll<LiteModelBase>(x => { return x; });
        }
        else
        {
            liteData = null;
        }
    }
}

public class MarriageLevelItem : UIViewModelBase
{
    public LabelModel nameLab;

    public LabelModel descLab;

    public ThemeAwardItem item;

    public GameObject freeGo;

    public GameObject hotGo;

    public AdapterBase adapter;
    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        MarriageRankModel model = liteDatumAs<MarriageRankModel>();
        if (model == null)
        {
            return;
        }
        SetLabelData(nameLab, model.nameId);
        SetLabelData(descLab, model.descId);
        if (model.consumeItemList != null && model.consumeItemList.Count > 0 && item != null)
        {
            item.liteDatum = model.consumeItemList[0];
        }
        if (adapter != null)
        {
            adapter.SetLiteData_New<ItemInfoModel>(model.getItemList);
        }
        SetGameObjectState(hotGo, model.isHot);
        // A rank with no consume items counts as free, so freeGo and the cost item are always set
        // to opposite states.
        SetGameObjectState(freeGo, model.consumeItemList == null || !(model.consumeItemList.Count > 0));
        SetGameObjectState(item, model.consumeItemList != null && model.consumeItemList.Count > 0);
    }

    protected override void OnClick()
    {
        base.OnClick();
        MarriageRankModel model = liteDatumAs<MarriageRankModel>();
        if (model == null)
        {
            return;
        }
        NotifyParentWin("OnClickItem", model.cfgId);
    }
}
