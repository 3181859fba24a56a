/*
 * Detail popup for one goblin item. The item is read from the opening intent's sender datum. Its
 * description is set at once, while the remaining labels are filled from an asynchronous detail
 * request, so they update only when the response arrives. Nothing is shown if the datum is not a
 * GoblinItemModel.
 */
using System.Collections.Generic;
using UnityEngine;

public class GoblinDescWin : WindowModel
{
    public LabelModel characterLab;
    public LabelModel friendLab;
    public LabelModel levelLab;
    public LabelModel awardLab;
    public LabelModel qianLab;
    public LabelModel attrLab;

    public LabelModel luckyLab;
    public LabelModel descLab;

    void OnOpen()
    {
        // The as cast gives null for any other datum type, and the window then returns with every
        // label untouched.
        var goblinModel = intent.senderDatum as GoblinItemModel;

        if (null == goblinModel)
        {
            return;
        }

        GameFacade.GetGoblinDetailInfo(goblinModel.uid, (rsp) =>
        {
            var msg = rsp as GameSprotoType.game_c2s_get_goblin_item_detail_info.response;
            if (null == msg)
            {
                return;
            }
            // The character's name text id falls back to 0 when the id is not found.
            int characterNameCfgId = CfgService.gGoblinCharacterModelCSVCfgLoader.GetnameIdById((int) msg.main_charactor_id, 0);
            string characterName = SysDefService.GetTextStrById(characterNameCfgId);
            SetLabelData(characterLab, new List<object>() { characterName, msg.main_charactor_val });
            SetLabelData(friendLab, new List<object>() { goblinModel.Intimacy });
            SetLabelData(levelLab, new List<object>() { GoblinService.GenerralInfo.level });
            // Server values are scaled down by 100 and shown with two decimals, so 1234 shows as
            // "12.34".
            SetLabelData(awardLab, new List<object>() { (msg.travel_add_val/100f).ToString("F2") });
            SetLabelData(qianLab, new List<object>() { ( msg.lot_rank_1_rate/100f).ToString("F2") });
            SetLabelData(attrLab, new List<object>() { (msg.lot_attr_add_val/100f).ToString("F2") });
            // The response holds no blessing value: luckyLab shows the goblins' level's fortune_add_percent.
            SetLabelData(luckyLab, new List<object>() { (CfgService.gGoblinLevelModelCSVCfgLoader.GetfortuneAddPercentById(GoblinService.GenerralInfo.level)/100f).ToString("F2") });
        });
        // Runs right after the request is sent, before the callback, so the description appears
        // first.
        SetLabelData(descLab, goblinModel.descId);
    }
}
