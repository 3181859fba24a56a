/*
 * Coordinates the seven-day page. Choosing a day fills the type tabs for that day. Choosing a type
 * shows either the aim list or, for a type with a shop item, the shop view. mCanRefreshContent
 * tells a user's click on a type tab apart from toggle events raised while the tabs are rebuilt.
 */
using UnityEngine;
using System.Collections.Generic;

public class SevenAimFragment : FragmentModel
{
    public SevenAimView sevenAimView;
    public SevenAimAdapter aimAdapter;
    public SevenAimShopView aimShopView;
    public AdapterBase aimTypeAdapter;

    SevenTargetModel mSevenTargetModel;

    bool mCanRefreshContent = false;

    void OnToggleChangeEvt(ModelBase datum)
    {
        SevenTargetModel sevenTargetModel = datum as SevenTargetModel;
        if (aimTypeAdapter != null && sevenTargetModel != null)
        {
            List<SevenAimTypeModel> aimTypeSet = SetService.gSevenAimTypeModelSet.FindAllModel(x => x.day == sevenTargetModel.day);
            // Tabs are ordered by cfgId; the first one is selected by a simulated click and its
            // content is shown directly below.
            aimTypeSet.Sort((x, y) => x.cfgId.CompareTo(y.cfgId));
            aimTypeAdapter.SetData_New(aimTypeSet, true);
            // Cleared before the simulated click, so the toggle event it raises is ignored in
            // OnTypeChangeEvt. Only OnClickType, sent on a real tab click, sets it again.
            mCanRefreshContent = false;
            aimTypeAdapter.SimulationClickSel();
            UpdateContent(aimTypeSet.Count > 0 ? aimTypeSet[0] : null);
        }
    }

    void OnTypeChangeEvt(ModelBase models)
    {
        if (!mCanRefreshContent)
            return;

        SevenAimTypeModel aimTypeModel = models as SevenAimTypeModel;
        UpdateContent(aimTypeModel);
    }

    void OnClickType()
    {
        mCanRefreshContent = true;
    }

    void UpdateContent(SevenAimTypeModel aimTypeModel)
    {
        if (aimTypeModel == null)
        {
            return;
        }

        // Opening a type with a shop item marks it clicked and marks both the type set and the
        // target set dirty.
        if (aimTypeModel.shopId > 0)
        {
            aimTypeModel.clicked = true;
            SetService.gSevenAimTypeModelSet.SetDirty();
            SetService.gSevenTargetModelSet.SetDirty();
        }

        // A shopId of 0 means a plain aim list; any other value shows the shop view instead, so
        // exactly one of the two is active.
        SetGameObjectState(aimShopView, !(aimTypeModel.shopId == 0));
        SetGameObjectState(aimAdapter, aimTypeModel.shopId == 0);
        SetViewDatum(aimShopView, aimTypeModel);
        if (aimAdapter != null && aimTypeModel.shopId == 0)
        {
            aimAdapter.SetParam(aimTypeModel.day, aimTypeModel.classify);
        }
    }
}
