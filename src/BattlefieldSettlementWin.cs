/*
 * Battle result window. The first entry of the shared result set is the player's own row and the
 * rest go to the list. The victory, fail or tied title follows the own row's flags, and
 * end-of-battle awards are shown with their title only when there are any. The exit button closes
 * the window and asks to leave the battle.
 */
using System.Collections.Generic;
using UnityEngine;

public class BattlefieldSettlementWin : WindowModel {
    public UIWidget victoryTitle;
    public UIWidget failTitle;
    public UIWidget tiedTitle;

    public BattlefieldSettlementWin_Item selfItem;
    public AdapterBase adapter;

    public AwardAdapterBoard awardAdapter;
    public UIWidget awardTitle;

    void OnOpen()
    {         
        // Cleared before refreshing so results from a previous battle are not shown.
        selfItem.liteDatum = null;
        adapter.SetLiteData(null);
        awardAdapter.SetLiteData(null);

        Refresh();
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        List<PvpPlayerResultModel> resultList = BattleFieldService.pvpPlayerResultSet.models;     // results
        if(resultList != null && resultList.Count > 0)
        {
            // Entry 0 is treated as the player's own result; with 6 entries, the list receives the
            // other 5.
            selfItem.liteDatum = resultList[0];
            adapter.SetLiteData(resultList.GetRange(1, resultList.Count - 1).ConvertAll<LiteModelBase>(x => x));

            victoryTitle.gameObject.SetActive(resultList[0].isVictory);
            failTitle.gameObject.SetActive(resultList[0].isFail);
            tiedTitle.gameObject.SetActive(resultList[0].isTied);
        }

        List<ItemInfoModel> list = BattleFieldService.battleOverAward;
        awardAdapter.SetLiteData( list != null ? list.ConvertAll<LiteModelBase>(x=>x):null);

        awardTitle.gameObject.SetActive(list != null && list.Count > 0);
    }

    void OnClickExitBattleBtn(ButtonModel btn)
    {
        CloseSelf();
        // Leave request sent after the window closes.
        GameFacade.QuestLeavePvp();  // 发送离开战阵协议
    }
}
