/*
 * Shows the equipment set bonus: the current set, or a default set shown inactive when none is
 * active, followed by the next set when the current one is active. The last listed set decides the
 * activate button, which sends that set's cfgId to the server. A success event shows a hint, and
 * set data changes trigger a redraw.
 */
using System;
using System.Collections.Generic;

public class StrenAdded : UIViewModelBase
{
    public StrenAdded_ItemListBoardAdapter mItemListBoardAdapter;
    public ButtonModel mActiveBtn;
    public LabelModel mTipsLab;

    private List<PlayerEquipmentSuitModel> list;

    protected override void Awake()
    {
        base.Awake();
        EventService.GSResponseEvents.OnActiveEquipSuitSucceedEvt += ActiveEquipSuitSucc;
        EquipmentService.OnEquipSuitDataChangeEvts += Refresh;
    }
    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        EventService.GSResponseEvents.OnActiveEquipSuitSucceedEvt -= ActiveEquipSuitSucc;
        EquipmentService.OnEquipSuitDataChangeEvts -= Refresh;
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        bool isActive = false;
        int suitId = EquipmentService.EquipSuit;
        int nextSuitId = 0;

        // A set id of 0 means nothing is active, so the default set is shown as inactive.
        isActive = suitId > 0;
        if (suitId.Equals(0))
        {
            suitId = Formula.FMA_DEFAULT_EQUIP_SUIT_ID;
        }

        // The list is reused across redraws and cleared each time.
        if (list == null)
        {
            list = new List<PlayerEquipmentSuitModel>();
        }
        else
        {
            list.Clear();
        }

        if (suitId > 0)
        {
            var suitModel = EquipmentService.GetSuitModelById(suitId);
            if(suitModel != null)
            {
                // isActive is written onto the returned model, so the list item and the button
                // check below can read it.
                suitModel.isActive = isActive;
                list.Add(suitModel);
                if (isActive)
                {
                    nextSuitId = suitModel.nextSuitId;
                }
            }
        }

        if (nextSuitId > 0)
        {
            var nextSuitModel = EquipmentService.GetSuitModelById(nextSuitId);
            if(nextSuitModel != null)
            {
                list.Add(nextSuitModel);
            }
        }
        mItemListBoardAdapter.SetLiteData(list.ConvertAll<LiteModelBase>(x => x));

        //激活按钮
        bool btnState = false;
        // The last entry is the next set when one is active, otherwise the current or default set.
        PlayerEquipmentSuitModel lastItemSuitModel = null;
        if (list.Count > 0)
        {
            lastItemSuitModel = list[list.Count - 1];
        }
        // The button is enabled while the last listed set is not yet active and enough parts
        // have its rank.
        btnState = lastItemSuitModel != null && !lastItemSuitModel.isActive
            && UILogicService.ReachConditionCount(lastItemSuitModel) >= lastItemSuitModel.partCount;
        mActiveBtn.SetBtnState(btnState);
        // A nextSuitId of -1 on the last set hides the activate button and shows the tip label
        // instead.
        mTipsLab.gameObject.SetActive(lastItemSuitModel != null && lastItemSuitModel.nextSuitId.Equals(-1));
        mActiveBtn.gameObject.SetActive(!(lastItemSuitModel != null && lastItemSuitModel.nextSuitId.Equals(-1)));
    }

    void OnClickActiveSuit(ButtonModel btn)
    {
        PlayerEquipmentSuitModel lastItemSuitModel = null;
        if (list.Count > 0)
        {
            lastItemSuitModel = list[list.Count - 1];
        }

        if (lastItemSuitModel == null)
        {
            return;
        }
        GameFacade.QuestActiveEquipSuit(lastItemSuitModel.cfgId);
    }
    void ActiveEquipSuitSucc()
    {
        UIDefWinService.ShowPopHintByTextId(10126);
    }
}
