/*
 * Draws one group member's row: leader mark, level, follow mark, head icon, name, a map or line
 * note when the member is elsewhere, and an HP bar. The HP bar is redrawn on every view update and
 * on each pushed HP message, which first writes into the member model's hpInfo. Clicking the row
 * selects and focuses that member, and the button notifies the parent with the member as argument.
 */
using UnityEngine;
using GameS2CSprotoType;
using System.Collections.Generic;

/// <summary>
/// 队员个体
/// </summary>
public class MainWin_GroupItem : UIViewModelBase
{
    //队长标记
    public UISprite mLeaderIcon;
    //主界面头像（底图）
    public UISprite mPlayerIcon;
    //名称
    public LabelModel mPlayerNameLab;
    //队员hp
    public ProgressView mPlayerHPPro;
    //follow
    public GameObject follow;
    //lv
    public LabelModel lvLab;
    //地图线
    public LabelModel mapLineLab;

    /// <summary>
    /// Text ids for the location note: diffLineTextId when the member is on the same map config but
    /// another line, diffMapTextId when on another map config.
    /// </summary>
    public int diffLineTextId = 120028;
     public int diffMapTextId = 120027;

    protected override void Awake()
    {
        base.Awake();
        EventService.GSPushEvents.OnUpdateHP += MemberHpUpdateEvts;
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        EventService.GSPushEvents.OnUpdateHP -= MemberHpUpdateEvts;
    }
    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        GameGroupMemberModel model = datum as GameGroupMemberModel;
        if (null != model)
        {
            SetGameObjectState(mLeaderIcon,Singleton<GroupService>.instance.myGroup != null && Singleton<GroupService>.instance.myGroup.isLeader(model.uid));
            SetLabelData(lvLab, model.lv.ToString());
            SetGameObjectState(follow,model.isFollow);

            PlayerHeadIconModel headModel = ZoneObjectService.GetHeadIconByCfgId(model.curHeadIconID);
            // A missing head icon config sets an empty sprite name.
            SetSprite(mPlayerIcon, (null != headModel) ? headModel.GetIconBySize(false) : string.Empty);
            SetLabelData(mPlayerNameLab, model.playerName);

            // Members are compared by map instance uid; equal uids hide the note.
            bool sameLine = MapService.CurMapUid == model.zoneMapUid;
            SetGameObjectState(mapLineLab, !sameLine);
            if (!sameLine)
            {
                MapModelBase map = model.map;
                // The note's parameters are the member's map name, empty when unknown, followed by
                // its line.
                SetLabelData(mapLineLab, Singleton<MapService>.instance.CurMapId != model.zoneMapCfgId ? diffMapTextId : diffLineTextId, new List<object>() { (null != map && null != map.nameText) ? map.nameText.finalText : string.Empty, model.line });
            }
        }
        // Runs even when datum is not a member model, which draws the 0 of 1 default.
        UpdateHp();
    }

    protected override void OnClick()
    {
        base.OnClick();
        GameGroupMemberModel member = datum as GameGroupMemberModel;
        if (null != member)
        {
            ZoneService.SetSelectedActor(member.uid);
            AssistService.FocusActor(ZoneService.selectedActor, false);
        }
    }

    void MemberHpUpdateEvts(game_s2c_update_HP.request request)
    {
        if (null == datum || null == request)
        {
            return;
        }
        GameGroupMemberModel gModel = datum as GameGroupMemberModel;
        // HP messages arrive for any role; only one whose role_uid matches this row's member is
        // written, and its values are narrowed to int.
        if (null != gModel && request.HasRole_uid && gModel.uid.Equals(request.role_uid))
        {
            if (null != gModel.hpInfo)
            {
                gModel.hpInfo.curHp = (int)request.hp;
                gModel.hpInfo.maxHp = (int)request.max_hp;
            }
        }
        // Redraws whether or not the message matched.
        UpdateHp();
    }

    private void UpdateHp()
    {
        GameGroupMemberModel gModel = datum as GameGroupMemberModel;
        int curHp = 0;
        // maxHP defaults to 1 so a row without HP info draws an empty bar with a non-zero maximum.
        int maxHP = 1;
        if (null != gModel && null != gModel.hpInfo)
        {
            curHp = gModel.hpInfo.curHp;
            maxHP = gModel.hpInfo.maxHp;
        }
        mPlayerHPPro.SetValue(curHp, maxHP);
    }

    void OnClickBtn(ButtonModel btn)
    {
        // The string matches the OpenTargetRoleInfoWin method of MainWin_GroupMemberBoardAdapter.
        NotifyParent("OpenTargetRoleInfoWin",datum);
    }
}
