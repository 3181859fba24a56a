/*
 * Shows the found-goblin map: each enable clears the selection and asks the server for found
 * goblins, and only a successful reply refreshes the adapter and the found/total count label.
 * Clicking an entry stores it as the selection and fills four detail labels. The info and get-way
 * actions act on that selection and do nothing without one.
 */
using System.Collections.Generic;
using UnityEngine;

public class GoblinMapPage : FragmentModel {
    GoblinBarItemModel selectedItem;

    public int TipsWidth = 500;

    public LabelModel lblFound;
    public LabelModel lblGoblinName;
    public LabelModel lblGoblinFoundTime;
    public LabelModel lblGoblinFoundPlayer;
    public LabelModel lblGoblinFoundSource;

    public GoblinMapAdapter FoundGoblins;

    protected override void Awake()
    {
        base.Awake();
    }

    protected override void OnEnable()
    {
        base.OnEnable();
        selectedItem = null;
        // QueryedData receives the reply; on a nonzero errno the page keeps its previous content.
        GoblinService.rpcQueryFoundGoblins(QueryedData);
    }

    void QueryedData(int errno, List<string> args)
    {
        if (errno == 0)
        {
            UpdateContent();
        }
    }

    void UpdateContent()
    {
        GoblinFoundInfoModel goblinFoundInfo = GoblinService.FounInfo;
        if (goblinFoundInfo == null)
        {
            return;
        }

        if (FoundGoblins != null)
        {
            FoundGoblins.Refresh();
        }

        SetLabelData(lblFound, new List<object>() { goblinFoundInfo.currentCount, goblinFoundInfo.totalCount });
    }

    void OnClickGoblinItem(LiteModelBase data)
    {
        // A click on anything other than a GoblinBarItemModel sets the selection to null, which
        // leaves the detail labels hidden.
        selectedItem = data as GoblinBarItemModel;
        UpdateSelectItemInfo();
    }

    public void UpdateSelectItemInfo()
    {
        // All four labels are hidden first, so a null selection, or one whose data is not a
        // GoblinItemStaticModel, leaves them hidden.
        SetGameObjectState(lblGoblinName, false);
        SetGameObjectState(lblGoblinFoundTime, false);
        SetGameObjectState(lblGoblinFoundPlayer, false);
        SetGameObjectState(lblGoblinFoundSource, false);
        if (selectedItem != null)
        {
            GoblinItemStaticModel goblinItem = selectedItem.data as GoblinItemStaticModel;
            if (null != goblinItem)
            {
                SetGameObjectState(lblGoblinName, true);
                SetGameObjectState(lblGoblinFoundTime, true);
                SetGameObjectState(lblGoblinFoundPlayer, true);
                SetGameObjectState(lblGoblinFoundSource, true);
                SetLabelData(lblGoblinName, new List<object>() {
                    UtilityService.Fmt.ItemNameByQuality(goblinItem, false, string.Empty, string.Empty)
                });
                // foundTime is cast to int before it is formatted with the text fetched for
                // FoundTimeFmtId.
                SetLabelData(lblGoblinFoundTime, new List<object>() { TimerService.TransferServTimeToFmt((int)goblinItem.foundTime, SysDefService.GetTextStrById(ConstantService.goblinConst.FoundTimeFmtId)) });
                SetLabelData(lblGoblinFoundPlayer, new List<object>() { goblinItem.foundPlayerName });
                SetLabelData(lblGoblinFoundSource, new List<object>() { SysDefService.GetTextStrById(430251) });
            }
        }
    }

    public void OnViewInfo(ButtonModel btn)
    {
        if (selectedItem != null)
        {
            Intent intent = new Intent(null, 9161007);
            // The modal receives the selected entry's data under the key "data"; its close
            // callback does nothing.
            intent.SetValue("data", selectedItem.data);
            UIService.OpenModalWindowAsync(intent, (WindowModel wnd) => { });
        }
    }

    void OnViewRule(ButtonModel btn) {
        UIDefWinService.ShowRuleDescPop(ConstantService.goblinConst.MapTipsId, this.TipsWidth);
    }

    void OnClickGetWay()
    {
        if (selectedItem != null)
        {
            Singleton<GetItemService>.instance.OpenGetItemWin(selectedItem.data);
        }
    }
}
