/*
 * Commands attached to tips. Several build the ordered argument list for a tip's text, taken from
 * the TipsModel in liteParent or the item from GetModel, and pass it to
 * CmdService.SetTxtFormatParam. The others add, mark or update tips through TipsService, or open
 * windows and dialogs. GetInviterInfoParamCmd and DealGangInviteCmd share state through
 * GangService's temp fields. The first stores the gang uid, inviter uid and gang name, and the
 * second reads them when it answers. So the parameter command must have run for the same invite
 * before the answer command.
 */
using System.Collections.Generic;
using UnityEngine;
using Sprite = UnityEngine.Sprite;

[ModelUniq(1200)]
public class OpenShortTargetWin : CmdBaseModel
{
    public OpenShortTargetWin()
    {

    }

    protected override void DoExecute()
    {
        base.DoExecute();
        // The window opens first, and its datum is set afterwards to the PlayerActivityModel above
        // the tip.
        Intent intent = new Intent(null, Singleton<UIDefCfg>.instance.stActivityWinId);
        WindowModel windowModel = UIService.OpenWindow(intent);
        TipsModel tipsModel = liteParent as TipsModel;
        windowModel.datum = tipsModel.parentAs<PlayerActivityModel>();
    }
}

[ModelUniq(1201)]
public class GetItemParamCmd : CmdBaseModel
{
    [ModelFieldUniq(0)]
    public bool IsName = false;

    public GetItemParamCmd()
    {

    }

    protected override void DoExecute()
    {
        base.DoExecute();

        ItemModelBase item = GetModel<ItemModelBase>();
        List<object> paramList = new List<object>();
        // Without an item, the tip's own name is the only argument. With an item, the name text is
        // added only when IsName is set; otherwise an empty list is passed.
        if (item == null)
        {
            TipsModel tipsModel = liteParent as TipsModel;
            if (tipsModel != null)
            {
                paramList.Add(tipsModel.name);
            }
        }
        else
        {
            if (IsName)
            {
                paramList.Add(item.itemCfg.nameText);
            }
        }

        CmdService.SetTxtFormatParam(this, paramList);
    }
}

public class GetItemCmd : CmdBaseModel
{
    public GetItemCmd()
    {

    }

    protected override void DoExecute()
    {
        base.DoExecute();

        ItemModelBase item = GetModel<ItemModelBase>();
        // Passes the found item, which may be null, as the model parameter rather than as text
        // arguments.
        CmdService.SetModelParam(this, item);
    }
}

[ModelUniq(1202)]
public class AddTipsCmd : CmdBaseModel
{
    [ModelFieldUniq(0)]
    public int cfgId;

    [ModelFieldUniq(1)]
    public string nameStr;

    public AddTipsCmd()
    {

    }

    protected override void DoExecute()
    {
        base.DoExecute();

        // cfgId is passed for both arguments, and the result is null-checked before use.
        TipsModel tipsModel = SetService.FindElseCreateTipsModel(cfgId, cfgId);    
        if (tipsModel != null)
        {
            // The cfgId range picks how nameStr is read. Above 40030020 it is parsed into a string
            // list. From 40030011 to 40030020 it is passed raw with the id, so 40030015 takes that
            // branch. At 40030010 or below, its ParseXString result is passed, or nothing when
            // that result is null or empty.
            if (cfgId > 40030020)
            {
                List<string> tmpList = MathHelper.ParseStringList(nameStr);
                TipsService.AddTips(tipsModel, tmpList);
            }
            else if (cfgId > 40030010)
            {
                TipsService.AddTips(cfgId, nameStr);
            }
            else
            {
                // ParseXString runs twice on the same input, once to test the result and once to
                // use it.
                if(!string.IsNullOrEmpty(UtilityService.Fmt.ParseXString(nameStr)))
                {
                    TipsService.AddTips(tipsModel, UtilityService.Fmt.ParseXString(nameStr));
                }
                else
                    TipsService.AddTips(tipsModel);
            }
        }
    }
}

[ModelUniq(1203)]
public class GetInviterInfoParamCmd : CmdBaseModel
{
    public GetInviterInfoParamCmd()
    {

    }

    protected override void DoExecute()
    {
        base.DoExecute();
        List<object> paramList = new List<object>();
        TipsModel tipsModel = liteParent as TipsModel;
        if (tipsModel != null)
        {
            // Argument order is name, then gang name.
            paramList.Add(tipsModel.name);
            paramList.Add(tipsModel.gangName);
        }

        CmdService.SetTxtFormatParam(this, paramList);

        // DealGangInviteCmd reads these statics later. They keep their values until the next run
        // overwrites them.
        GangService.gangUidTemp = tipsModel.gangUid;
        GangService.invitorUidTemp = tipsModel.inviteUid;
        GangService.gangNameTemp = tipsModel.gangName;
    }
}

[ModelUniq(1204)]
public class DealGangInviteCmd:CmdBaseModel
{
    public DealGangInviteCmd()
    {

    }

    protected override void DoExecute()
    {
        base.DoExecute();

        // The stored uids go out with the argument 1. On errno 0, hint 290703 shows the stored
        // gang name.
        GameFacade.QuestDealLeagueInvite(GangService.gangUidTemp, GangService.invitorUidTemp, 1, (rsp) => 
        {
            GameSprotoType.game_c2s_deal_league_invite.response dealInviteRsp = rsp as GameSprotoType.game_c2s_deal_league_invite.response;
            if (dealInviteRsp.errno == 0)
            {
                UIDefWinService.ShowPopHintByTextId(290703, new List<object>()
                {
                    GangService.gangNameTemp
                });
            }
        });
    }
}

[ModelUniq(1205)]
public class OpenConfirmWinCmd : CmdBaseModel
{
    [ModelFieldUniq(0)]
    public int textId;

    [ModelFieldUniq(1)]
    public string param;

    /// <summary>
    /// Parsed once from param in DoCfgLoaded and reused on every execution, so config loading must
    /// happen before DoExecute.
    /// </summary>
    List<object> paramList;

    public OpenConfirmWinCmd()
    {

    }

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        paramList = MathHelper.ParseObjectList(param);
    }

    protected override void DoExecute()
    {
        base.DoExecute();
        UIDefWinService.ShowMessage(textId, paramList);
    }
}

[ModelUniq(1206)]
public class AddConfirmWinTipsCmd : CmdBaseModel
{
    [ModelFieldUniq(0)]
    public int cfgId;

    [ModelFieldUniq(1)]
    public string param;

    public AddConfirmWinTipsCmd()
    {

    }

    protected override void DoExecute()
    {
        base.DoExecute();
        // param is passed unchanged, together with the config id.
        TipsService.AddTips(cfgId, param);
    }
}

[ModelUniq(1207)]
public class RemoveTipsCmd : CmdBaseModel
{
    [ModelFieldUniq(0)]
    public int cfgId;

    public RemoveTipsCmd()
    {

    }

    protected override void DoExecute()
    {
        base.DoExecute();
        // Only the group with tipsGroupType 3 is searched. The matching tip is marked as clicked,
        // not removed from the list.
        TipsModel tips = TipsService.globalTips.list_Group.Find(x => x.tipsGroupType == 3).tips.Find(x => x.id == cfgId);
        if (tips == null)
            return;
        tips.IsClick = true;
    }
}

[ModelUniq(1208)]
public class UpdateFixedBossTipsCmd : CmdBaseModel
{
    [ModelFieldUniq(0)]
    public int cfgId;

    [ModelFieldUniq(1)]
    public int count;

    public UpdateFixedBossTipsCmd()
    {

    }

    protected override void DoExecute()
    {
        base.DoExecute();
        // Uses the AddTips overload that takes an int count.
        TipsService.AddTips(cfgId, count);
    }
}

[ModelUniq(1209)]
public class GetGangCallBySideParamCmd : CmdBaseModel
{
    public GetGangCallBySideParamCmd()
    {

    }

    protected override void DoExecute()
    {
        base.DoExecute();
        List<object> paramList = new List<object>();
        TipsModel tipsModel = liteParent as TipsModel;
        if (tipsModel != null)
        {
            // Arguments go by position: gang position, map name, then dynamicParam.
            paramList.Add(tipsModel.gangPos);
            paramList.Add(tipsModel.mapName);
            paramList.Add(tipsModel.dynamicParam);
        }

        CmdService.SetTxtFormatParam(this, paramList);
    }
}

[ModelUniq(1210)]
public class GetGangCallActivityParamCmd : CmdBaseModel
{
    public GetGangCallActivityParamCmd()
    {

    }

    protected override void DoExecute()
    {
        base.DoExecute();
        List<object> paramList = new List<object>();
        TipsModel tipsModel = liteParent as TipsModel;
        if (tipsModel != null)
        {            
            // Activity comes first, then gang position.
            paramList.Add(tipsModel.activity);
            paramList.Add(tipsModel.gangPos);
        }

        CmdService.SetTxtFormatParam(this, paramList);
    }
}
