/*
 * Holds one group-target row from the conf_cli_group_group CSV table and links it to other config
 * models. DoCfgLoaded parses the semicolon-separated chat channel ids and resolves the
 * relationship and goto ids into model references. ExecuteCmds and isCanShow read those
 * references, so DoCfgLoaded must have run before either is used. ExecuteCmds runs the activity
 * model when one was resolved and falls back to the goto model only when it was not.
 */
using UnityEngine;
using System.Collections.Generic;

[CSVModel("conf_cli_group_group")]
public class GameGroupTargetCfgModel: LiteModel
{
    //与conf_cli_group_aim_type类型关联的id
    [ModelField("aim_type")]
    public int aimType;
    [ModelField("min_level")]
    public int minLevel;
    [ModelField("max_level")]
    public int maxLevel;
    [ModelField("player_lv_down_float_value")]
    public int playerLvDownFloatValue;
    [ModelField("player_lv_up_float_value")]
    public int playerLvUpFloatValue;
    [ModelField("chat_channel_list")]
    public string chatChannelListStr;
    [ModelField("relationship_id")]
    public int relationshipId;
    [ModelField("goto_id")]
    public int gotoId;
    [ModelField("sort")]
    public int sort;
    [ModelField("operation_activity")]
    public int operationActivity;
    //是否是默认无目标情况
    public bool isDefaultTarget { get; private set; }
    public PlayerActivityModel activityModel;
    public GotoModel gotoModel;
    public List<ChatChannelModel> chatChannelList = new List<ChatChannelModel>();
    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        // Marks the single row whose cfgId equals the formula constant for the no-target group as
        // the default target.
        isDefaultTarget = cfgId.Equals(Formula.FMA_DEFAULT_NO_TARGET_GROUP_ID);
        List<int> chatChannelIdArr = MathHelper.ParseNumList(chatChannelListStr, ';');
        for (int i =0; i <chatChannelIdArr.Count; i++)
        {
            var id = chatChannelIdArr[i];
            // Parsed ids of zero or below are skipped, so they never reach the lookup and never
            // enter chatChannelList.
            if (id <= 0) continue;
            var chat = SetService.FindElseCreateChatChannelModel(id, id);
            if (chat != null)
                chatChannelList.Add(chat);
        }
        // An id of zero or below leaves the reference null, which ExecuteCmds treats as nothing to
        // run.
        if (relationshipId > 0)
        {
            activityModel = SetService.FindElseCreatePlayerActivityModel(relationshipId, relationshipId);
        }
        if (gotoId > 0)
        {
            gotoModel = SetService.FindElseCreateGotoModel(gotoId, gotoId);
        }
    }
    /// <summary>
    /// The activity model takes priority, and the goto model runs only when no activity was
    /// resolved; if both are null, nothing happens.
    /// </summary>
    public void ExecuteCmds()
    {
        //按顺序执行指令
        if(activityModel != null)
        {
            activityModel.ExecuteCmds();
        }
        else if (gotoModel != null)
        {
            gotoModel.Excute(null,null);
        }
    }
    //是否能显示
    public bool isCanShow(bool haveGroup)
    {
        var isHaveShowCondition = true;
        if (relationshipId > 0)
        {
            // With a relationship set, the row shows only while a matching activity exists in
            // ActivityService.activityModelSet.
            isHaveShowCondition = ActivityService.activityModelSet.FindModel(x => x.cfgId == relationshipId) != null;
        }
        // Only the lower level bound is checked here; for example, minLevel 20 hides the row at
        // selfLevel 19 and allows it at 20.
        isHaveShowCondition = isHaveShowCondition && !(ZoneObjectService.selfLevel < minLevel);
        return isHaveShowCondition;
    }
}
