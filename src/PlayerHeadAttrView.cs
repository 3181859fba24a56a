/*
 * Shows one unlock condition of a head icon and redraws whenever event-reach progress or package
 * items change. A met condition shows the unlock button and the completed marker. A reach
 * condition shows progress and a goto button while unmet. An item condition shows owned against
 * required count for its first consume entry, plus a get button while unmet.
 */
using UnityEngine;

public class PlayerHeadAttrView : UIViewModelBase
{
    public LabelModel descLab;

    public LabelModel numberLab;

    public GameObject completedGo;

    public GameObject gotoBtn;

    public GameObject getBtn;

    public GameObject unlockBtn;

    public UITable table;

    public int condValidTxtId = 300209;
    public int condInvalidTxtId = 300210;
    public int consumeTxtId = 300211;

    protected override void Awake()
    {
        base.Awake();
        SetService.gEventReachModelSet.onDataChangeEvts += Refresh;
        PackageService.mPackageItemModelSet.onDataChangeEvts += Refresh;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        PackageService.mPackageItemModelSet.onDataChangeEvts -= Refresh;
        SetService.gEventReachModelSet.onDataChangeEvts -= Refresh;
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        PlayerHeadIconConditionModel condition = liteDatumAs<PlayerHeadIconConditionModel>();
        if (condition == null)
        {
            return;
        }
        bool isValid = condition.IsValid();

        //接收 完成
        SetGameObjectState(unlockBtn, isValid);
        SetGameObjectState(completedGo, isValid);

        // The same label takes met or unmet text, and both ids can be set in the inspector.
        int condTxtId = isValid ? condValidTxtId : condInvalidTxtId;

        // Other condition types leave the goto, get and number elements as they were.
        switch (condition.type)
        {
            case (int)PlayerHeadIconCondType.reach:
                {
                    //设置前往按钮
                    SetGameObjectState(gotoBtn, !isValid);

                    SetGameObjectState(getBtn, false);
                    // Progress text is hidden once the condition is met, though it is still
                    // written below.
                    SetGameObjectState(numberLab, !isValid);

                    EventReachModel reachModel = SetService.gEventReachModelSet.GetModel(condition.reachId);
                    if (reachModel != null)
                    {
                        SetLabelData(numberLab, condTxtId, reachModel.currValue, reachModel.maxValue);
                        SetLabelData(descLab, reachModel.descId);
                    }
                }
                break;
            case (int)PlayerHeadIconCondType.item:
                {
                    SetGameObjectState(gotoBtn, false);
                    SetGameObjectState(getBtn, !isValid);
                    if (condition.consumeList != null && condition.consumeList.Count > 0)
                    {
                        SetGameObjectState(numberLab, true);
                        ItemInfoModel item = condition.consumeList[0];
                        // Counts every bind type of the item, so bound and unbound stacks both
                        // count toward the requirement.
                        long itemCount = PackageService.GetItemCountById(item.itemId, itemBindType.all, true);
                        SetLabelData(descLab, consumeTxtId, item.GetItemName());
                        SetLabelData(numberLab, condTxtId, itemCount, item.itemCount);
                    }
                }
                break;
        }

        // Visibility changed above, so the table is asked to lay out its children again.
        if (table != null)
        {
            table.repositionNow = true;
        }
    }
}
