/*
 * Tab for one aim type of a day, showing its name and a complete marker. A plain type is complete
 * when every aim of its day and classify is committed; a shop type is complete once its item is
 * bought. Turning the toggle on forwards the datum to the fragment's OnTypeChangeEvt. A click
 * sends OnClickType. The tab refreshes on aim set and shop changes.
 */
using UnityEngine;
using System.Collections.Generic;

public class SevenAimTypeItem : UIViewModelBase
{
    public ToggleModel toggle;
    public LabelModel nameLab;
    public GameObject completeGo;

    ModelBase mLastLiteDatum;

    protected override void Awake()
    {
        base.Awake();

        toggle.OnToggledEvt += OnToggleEvt;
        SetService.gSevenAimModelSet.onDataChangeEvts += Refresh;
        ShopService.OnBanInfoChangeEvt += Refresh;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();

        toggle.OnToggledEvt -= OnToggleEvt;
        SetService.gSevenAimModelSet.onDataChangeEvts -= Refresh;
        ShopService.OnBanInfoChangeEvt -= Refresh;
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        SevenAimTypeModel sevenAimTypeModel = datum as SevenAimTypeModel;
        if (sevenAimTypeModel != null)
        {
            if (sevenAimTypeModel.shopId == 0)
            {
                List<SevenAimModel> sevenAimModels = TargetService.GetAimListByDayClassify(sevenAimTypeModel.day, sevenAimTypeModel.classify);
                // With no aims the marker stays off, so an empty category never shows as complete.
                if (sevenAimModels == null || sevenAimModels.Count <= 0)
                {
                    SetGameObjectState(completeGo, false);
                }
                else
                {
                    // Complete means no aim was found that is still not committed; e.g. three aims
                    // with one underway leaves the marker off.
                    SevenAimModel model = sevenAimModels.Find(x => x.sevenAnimType != SevenAimType.committed);
                    SetGameObjectState(completeGo, model == null);
                }
            }
            else  
            {
                SetGameObjectState(completeGo, !(Singleton<ShopService>.instance.GetBuyedCount(sevenAimTypeModel.shopId) == 0));
            }
            SetLabelData(nameLab, sevenAimTypeModel.nameId);
        }
    }

    void OnToggleEvt()
    {
        if (toggle.value && datum != null)
        {
            NotifyFragment("OnTypeChangeEvt", datum);

            mLastLiteDatum = datum;
        }
    }

    /// <summary>
    /// OnClickType lets the fragment act on this tab's toggle events, which it otherwise ignores
    /// after rebuilding the tabs.
    /// </summary>
    protected override void OnClick()
    {
        base.OnClick();

        NotifyFragment("OnClickType");
    }
}
