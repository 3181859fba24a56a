using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 提交物品窗口
/// </summary>
public class SubmitItemWin : WindowModel
{
    #region Inspector Data

    public SubmitItemWin_SubmitItemBoardAdapter mSubmitItemBoardAdapter;

    public UIWidget mContentWidget;

    #endregion Inspector Data

    /// <summary>
    /// 任务状态
    /// </summary>
    private TaskStateModel taskState;

    /// <summary>
    /// 选中的物品
    /// </summary>
    private ItemModelBase mSelItem;

    /// <summary>
    /// Opened by a task state's command, which passes the state as "cmdData" and what is to be
    /// handed in as cmdArgs1: "0,itemId" for an item, "1,level,classify,subClassify,quality" for
    /// an equipment (HandInItemType first).
    /// </summary>
    void OnOpen()
    {
        taskState = intent.GetValue<TaskStateModel>("cmdData");
        mSelItem = null;

        HandInItemInfo info = new HandInItemInfo();
        List<int> args = MathHelper.ParseNumList(intent.cmdArgs1, ',');
        if (args != null && args.Count > 1)
        {
            if ((HandInItemType)args[0] == HandInItemType.item)
            {
                info.itemId = args[1];
            }
            else if (args.Count > 4)
            {
                info.itemLv = args[1];
                info.itemClassify = args[2];
                info.itemSubClassify = args[3];
                info.itemQuality = args[4];
            }
        }
        mSubmitItemBoardAdapter.liteDatum = info;
    }

    /// <summary>
    /// Passes straight to the base with no extra handling.
    /// </summary>
    protected override void DoDatumChanged(ModelBase oldDatum)
    {
        base.DoDatumChanged(oldDatum);
    }

    public void OnClickSumitBtn(ButtonModel btn)
    {
        if (mSelItem == null || taskState == null || taskState.task == null)
        {
            UIDefWinService.ShowPopHintByTextId(1400201);
            return;
        }
        GameFacade.QuestHandInItem(new List<string> { mSelItem.uid }, taskState.task.eventType, rsp =>
        {
            GameSprotoType.game_c2s_hand_in_item.response _rsp = (GameSprotoType.game_c2s_hand_in_item.response)rsp;
            if (!_rsp.HasErrno || _rsp.errno == Formula.FMA_ERROR_CODE_SUCCESS)
            {
                CloseSelf();
            }
        });
    }

    public void OnClickSumitItem(ItemModelBase item)
    {
        mSelItem = item;
        // The first item is selected for the player when the list is filled; its tips show only
        // when the player clicks one.
        if (!UIViewModelBase.isSimulationClicking)
        {
            ShowTipsView(item);
        }
    }

    private void ShowTipsView(ItemModelBase item)
    {
        if (item != null)
        {
            UIDefWinService.ShowPropTips(UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPEARTION_SUBMITITEM, item, true);
        }
    }
}
