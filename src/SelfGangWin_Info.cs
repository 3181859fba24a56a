/*
 * Shows the player's own gang summary and two edit entry points. Awake subscribes to gang-set and
 * member-set changes and OnDestroy removes both; Start calls both handlers once, so the view is
 * filled before any change arrives. A gang change replaces datum with the self gang model, which
 * DoUpdateView renders. A member change recounts online members and writes that label directly.
 * The enounce and name buttons check the local member's permission, then either show an error hint
 * or open a window given the current gang model.
 */
using System.Collections.Generic;
using UnityEngine;

public class SelfGangWin_Info : FragmentModel
{
    public LabelModel enounceLab;
    public LabelModel gangNameLab;
    public LabelModel gangLvLab;
    public LabelModel gangHeadNameLab;
    public LabelModel gangMemberCountLab;
    public LabelModel activityPointLab;
    public LabelModel moneyLab;
    public LabelModel counsumeLab;
    public LabelModel gangIdLab;
    public LabelModel onLineCountLab;

    /// <summary>
    /// Text ids for the hint shown when the local member may not change the enounce or the name.
    /// </summary>
    public int modifyEnounceError = 290909;
    public int modifyNameError = 290910; 

    protected override void Awake()
    {
        base.Awake();
        GangService.gangSet.onDataChangeEvts += OnGangDataChange;
        GangService.memberSet.onDataChangeEvts += OnMemberDataChange;
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        GangService.gangSet.onDataChangeEvts -= OnGangDataChange;
        GangService.memberSet.onDataChangeEvts -= OnMemberDataChange;
    }

    protected override void Start()
    {
        base.Start();
        OnGangDataChange();
        OnMemberDataChange();
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        PlayerGangModel model = datumAs<PlayerGangModel>();
        if (model != null)
        {
            SetLabelData(enounceLab, model.enounce);
            SetLabelData(gangNameLab, model.gangName);
            SetLabelData(gangLvLab, model.level.ToString());
            SetLabelData(gangHeadNameLab, model.headName);
            SetLabelData(gangMemberCountLab, new List<object>() { model.memberCount, model.maxMemberCount });
            SetLabelData(moneyLab, model.gangMoney.ToString());
            SetLabelData(counsumeLab, new List<object>() { model.keepMoney });
            SetLabelData(gangIdLab, model.gangId.ToString());
            SetLabelData(activityPointLab, model.activityPoint.ToString());
        }
    }

    private void OnGangDataChange()
    {
        PlayerGangModel model = Singleton<GangService>.instance.GetSelfGangModel();
        datum = model;
    }

    private void OnMemberDataChange()
    {
        // The online count does not depend on datum, so it is set here rather than in
        // DoUpdateView.
        int online = GangService.memberSet.FindAllModel(x => x.isOnline).Count;
        SetLabelData(onLineCountLab, new List<object>(){ online });
    }

    private void OnClickEnounceBtn(ButtonModel btn)
    {
        // Nothing happens when the local object or its member record is missing; only a member
        // lacking isCanModifyEnounce gets the hint.
        if(ZoneObjectService.SelfObject != null)
        {
            PlayerGangMemberModel member = Singleton<GangService>.instance.GetGangMember(ZoneObjectService.SelfObject.uid);
            if(member != null)
            {
                if (!member.isCanModifyEnounce)
                {
                    UIDefWinService.ShowPopHintByTextId(modifyEnounceError);
                }
                else
                {
                    Intent intent = new Intent(null, 9210003);
                    WindowModel window = UIService.OpenWindow(intent);
                    // The opened window receives this fragment's datum, the gang model set by
                    // OnGangDataChange.
                    window.datum = datum;
                }
            }
        }
    }

    private void OnClickNameBtn(ButtonModel btn)
    {
        if (ZoneObjectService.SelfObject != null)
        {
            PlayerGangMemberModel member = Singleton<GangService>.instance.GetGangMember(ZoneObjectService.SelfObject.uid);
            if (member != null)
            {
                // Same checks as the enounce button, but gated on isCanModifyName.
                if (!member.isCanModifyName)
                {
                    UIDefWinService.ShowPopHintByTextId(modifyNameError);
                }
                else
                {
                    Intent intent = new Intent(null, 9210002);
                    WindowModel window = UIService.OpenWindow(intent);
                    window.datum = datum;
                }
            }
        }
    }
}
