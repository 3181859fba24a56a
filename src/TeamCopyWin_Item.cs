/*
 * Renders one team-copy entry in a list and drives what happens when it is chosen. DoUpdateView
 * compares the player's level with the copy's easy-map requirement and toggles the icon tint,
 * labels, backgrounds and the button scale component. That component's enabled state then gates
 * OnClick, which opens the choose window with this item's datum. The remaining methods build
 * confirm dialogs whose callbacks route to the model's single, easy, hard or group commands. They
 * read the static TeamCopyService.normalOrHard flag to pick the normal or hard path.
 */
using System.Collections.Generic;
using UnityEngine;

public class TeamCopyWin_Item : UIViewModelBase
{
    public LabelModel copyNameLab;
    public LabelModel copyLvLab;
    public LabelModel openLvLab;
    public UISprite copyIcon;
    public GameObject gotoBtn;

    public GameObject CanEnterBg;
    public GameObject NoCanEnterBg;
    /// <summary>
    /// Text colour ids applied to the name label for the enterable and locked states respectively.
    /// </summary>
    public int CanEnterColorId;
    public int NoCanEnterColorId;

    [SerializeField]
    private UISprite diffcultSprite;

    /// <summary>
    /// Besides scaling, its enabled flag records whether the entry is enterable. OnClick reads it,
    /// so DoUpdateView must set it first.
    /// </summary>
    private UIButtonScale mButtonSacle;
    protected override void Awake()
    {
        base.Awake();
        mButtonSacle = GetComponent<UIButtonScale>();
    }
    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        TeamCopyModel model = datumAs<TeamCopyModel>();
        MapModelBase mapModel = null;
        if (model != null)
        {
            // All display data, including the required level, come from the easy map.
            mapModel = model.map_easy;
        }
        if (mapModel != null)
        {
            copyNameLab.SetText(model.nameText);
            copyLvLab.SetTextByParam(new List<object> { mapModel.need_level });
            copyIcon.spriteName = mapModel.copyThumbnail;

            // Example: need_level 30 with player level 29 gives false, so the icon turns gray, the
            // open-level hint shows and the go button hides. At level 30 all of these flip.
            bool canEnter = ZoneObjectService.selfLevel >= mapModel.need_level;

            if (canEnter)
            {
                UIService.SetSpriteNormal(copyIcon);
            }
            else
            {
                UIService.SetSpriteGray(copyIcon);
            }

            SetGameObjectState(openLvLab, !canEnter);
            SetGameObjectState(gotoBtn, canEnter);

            SetGameObjectState(copyLvLab, canEnter);

            SetGameObjectState(CanEnterBg, canEnter);
            SetGameObjectState(NoCanEnterBg, !canEnter);

            SetLabelColor(copyNameLab, canEnter?CanEnterColorId:NoCanEnterColorId);
            SetLabelData(openLvLab, new List<object> { mapModel.need_level });
            // Disabling the scale component also makes OnClick ignore taps on this entry.
            mButtonSacle.enabled = canEnter;
        }
    }
    void ShowGotoTeamWhenNormal(MapModelBase mapModel,TeamCopyModel model)
    {
        List<ConfirmWinBtn> buttonStyle = new List<ConfirmWinBtn>();
        buttonStyle.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_LEFT, 280113, WindowModel.ModalResult.mrOK));
        buttonStyle.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_RIGHT, 100014, WindowModel.ModalResult.mrCancel));

        int txt_id = 280114;
        // The difficulty wording follows the static flag last set by GetAllTeamCopyByNpcId.
        int diffculttxtId = TeamCopyService.normalOrHard ? 360035 : 130002;
        
        string diffcultstr = SysDefService.GetTextStrById(diffculttxtId, null);

        string textstr = SysDefService.GetTextStrById(txt_id, new List<object> { mapModel.need_level, diffcultstr });

        // The left button (OK) sends the group command and the right button (Cancel) runs easy
        // entry. Any other result does nothing.
        UIDefWinService.ShowMessage(textstr, (x) =>
        {
            if(x.modelResult== WindowModel.ModalResult.mrOK)
            {
                model.ExcuteGroupCmd();
            }
            else if(x.modelResult== WindowModel.ModalResult.mrCancel)
            {
                model.ExcuteEasy();
            }
        }, 0, buttonStyle);
    }
    protected override void OnClick()
    {
        base.OnClick();
        
        // Locked entries were disabled in DoUpdateView, so the click stops here.
        if (!mButtonSacle.enabled)
        {
            return;
        }
        
        TeamCopyModel model = datumAs<TeamCopyModel>();
        
        ShowCopyChooseWin();
    }
    void ShowCopyChooseWin()
    {
        // Opens window 9200001 with this entry's datum as sender data, so it receives the chosen
        // copy.
        UIService.OpenWindow(new Intent(null, 9200001) { senderDatum = datum });
    }
    void TipsLogic()
    {
        TeamCopyModel model = datumAs<TeamCopyModel>();

        MapModelBase mapModel = null;
        if (model != null)
        {
            mapModel = model.map_easy;
        }
        if (mapModel == null)
        {
            return;
        }
        // Normal mode decides between solo and team entry, while hard mode checks group size and
        // leadership.
        if (!TeamCopyService.normalOrHard)
        {
            // Normal mode proceeds only when this item sits in a TeamCopyWin.
            TeamCopyWin win = parentWindow as TeamCopyWin;
            if (win == null)
            {
                return;
            }
            // Example: with need_level 30 and level_limit_easy 10, a level-40 player gives 10 >=
            // 10 and enters directly. A level-39 player gives 9 and goes to the else branch.
            if (ZoneObjectService.selfLevel - mapModel.need_level >= model.level_limit_easy)
            {
                // A one-member group is treated the same as having no group.
                if (!Singleton<GroupService>.instance.isInGroup() || Singleton<GroupService>.instance.myGroup.groupMemberSet.count == 1)
                {
                    model.ExcuteSingle();
                }
                else
                {
                    model.ExcuteEasy();
                }
            }
            else
            {
                if (!Singleton<GroupService>.instance.isInGroup() || Singleton<GroupService>.instance.myGroup.groupMemberSet.count == 1)
                {
                    ShowChooseTips();
                }
                else
                {
                    // With teammates present, easy entry runs whatever the level gap.
                    model.ExcuteEasy();
                }
            }
        }
        else
        {
            // Without a group the player is prompted to form one first.
            if (Singleton<GroupService>.instance.myGroup == null)
            {
                ShowGroupTips();
            }
            else if (Singleton<GroupService>.instance.myGroup.bLeader)
            {
                // Only the leader checks the size range. For example, min 3 and max 5 accepts 3 to
                // 5 members, fewer members prompts grouping, and more shows a too-many hint.
                int memberCount = Singleton<GroupService>.instance.myGroup.GroupMemberCount;
                if (memberCount < mapModel.groupMinPerson)
                {
                    ShowGroupTips();
                }
                else if (memberCount > mapModel.groupMaxPerson)
                {
                    // Text 280109 is used when min equals max and 280110 otherwise. Both receive
                    // the maximum.
                    int tipsId = mapModel.groupMinPerson.Equals(mapModel.groupMaxPerson) ? 280109 : 280110;

                    UIDefWinService.ShowPopHintByTextId(tipsId, new List<object>() { mapModel.groupMaxPerson });
                }
                else
                {
                    model.ExcuteHard();
                }
            }
            else
            {
                // Non-leaders send the hard command without a size check.
                model.ExcuteHard();
            }
        }
    }
   
    void ShowGroupTips()
    {
        TeamCopyModel model = datumAs<TeamCopyModel>();
        MapModelBase mapModel = null;
        if (model != null)
        {
            mapModel = model.map_easy;
        }
        if (mapModel == null)
        {
            return;
        }
        // Leaders are offered their own group window and others the group platform. The text
        // depends on whether the min and max sizes match, and it receives the minimum.
        if (Singleton<GroupService>.instance.myGroup != null && Singleton<GroupService>.instance.myGroup.bLeader)
        {
            List<ConfirmWinBtn> buttonStyle = new List<ConfirmWinBtn>();
            buttonStyle.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_RIGHT, 280113, WindowModel.ModalResult.mrOK));
            buttonStyle.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_LEFT, 280107, WindowModel.ModalResult.mrCancel));
            int txt_id = mapModel.groupMaxPerson.Equals(mapModel.groupMinPerson) ? 280105 : 280104;
            string textstr = SysDefService.GetTextStrById(txt_id, new List<object> { mapModel.groupMinPerson });
            UIDefWinService.ShowMessage(textstr, OpenMyGroup, 0, buttonStyle);
        }
        else
        {
            List<ConfirmWinBtn> buttonStyle = new List<ConfirmWinBtn>();
            buttonStyle.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_RIGHT, 280106, WindowModel.ModalResult.mrOK));
            buttonStyle.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_LEFT, 280107, WindowModel.ModalResult.mrCancel));
            int txt_id = mapModel.groupMaxPerson.Equals(mapModel.groupMinPerson) ? 280105 : 280104;
            string textstr = SysDefService.GetTextStrById(txt_id, new List<object> { mapModel.groupMinPerson });
            UIDefWinService.ShowMessage(textstr, OpenGroupPlatform, 0, buttonStyle);
        }
    }

    void ShowChooseTips()
    {
        TeamCopyModel model = datumAs<TeamCopyModel>();
        MapModelBase mapModel = null;
        if (model != null)
        {
            mapModel = model.map_easy;
        }
        if (mapModel == null)
        {
            return;
        }
        List<ConfirmWinBtn> buttonStyle = new List<ConfirmWinBtn>();
        // The left button returns Cancel and the right returns OK, so Cancel here means choosing a
        // team and OK means going solo.
        buttonStyle.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_LEFT, 280121, WindowModel.ModalResult.mrCancel));
        buttonStyle.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_RIGHT, 280115, WindowModel.ModalResult.mrOK));
       
        int txt_id = 280116;
        string textstr = SysDefService.GetTextStrById(txt_id, null);
        UIDefWinService.ShowMessage(textstr,(x)=> {

            if(x.modelResult== WindowModel.ModalResult.mrCancel)
            {
                // Cancel without a group sends the group command. With a one-member group it first
                // writes this copy's target into the group and then opens it. A larger group gets
                // no action.
                if (!Singleton<GroupService>.instance.isInGroup())
                {
                    model.ExcuteGroupCmd();
                }
                else if (Singleton<GroupService>.instance.myGroup.groupMemberSet.count == 1)
                {
                    SetGroupData();
                    UIDefWinService.OpenMyGroup();
                }
            }
            else if(x.modelResult== WindowModel.ModalResult.mrOK)
            {
                model.ExcuteSingle();
            }
        }, 0,buttonStyle);
    }
    void ShowCountIsZeroTips()
    {
        TeamCopyModel model = datumAs<TeamCopyModel>();
        MapModelBase mapModel = null;
        if (model != null)
        {
            mapModel = model.map_easy;
        }
        if (mapModel == null)
        {
            return;
        }
        List<ConfirmWinBtn> buttonStyle = new List<ConfirmWinBtn>();
        buttonStyle.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_LEFT, 280107, WindowModel.ModalResult.mrCancel));
        buttonStyle.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_RIGHT, 280119, WindowModel.ModalResult.mrOK));

        int txt_id = 280118;
        string textstr = SysDefService.GetTextStrById(txt_id, null);
        // OK reruns the full TipsLogic decision, and Cancel only closes the dialog.
        UIDefWinService.ShowMessage(textstr, (x) => {

            if (x.modelResult == WindowModel.ModalResult.mrOK)
            {
                TipsLogic();
            }
            
        }, 0, buttonStyle);
       
    }
    void OpenGroupPlatform(WindowModel win)
    {
        // Callback for the non-leader dialog: only OK sends the group command, and a missing datum
        // is ignored.
        if (win.modelResult == WindowModel.ModalResult.mrOK)
        {
            TeamCopyModel model = datumAs<TeamCopyModel>();
            if (model != null)
            {
                model.ExcuteGroupCmd();
            }
        }
    }
    void OpenMyGroup(WindowModel win)
    {
        // Callback for the leader dialog: on OK the group target is written before the group
        // window opens.
        if (win.modelResult == WindowModel.ModalResult.mrOK)
        {
            SetGroupData();
            UIDefWinService.OpenMyGroup();
        }
    }

    void SetGroupData()
    {
        TeamCopyModel model = datumAs<TeamCopyModel>();
        if (model != null)
        {
            // Writes the copy's target config id and level range into the current group. It
            // expects a group to exist, and both callers reach this point after a group check.
            GameGroupTargetCfgModel targetModel = model.targetModel;

            int oldMaxLevel = Singleton<GroupService>.instance.myGroup.maxLv;
            Singleton<GroupService>.instance.myGroup.ChangeGroupLimitedInfo(targetModel.cfgId, targetModel.minLevel, targetModel.maxLevel);
        }
    }
}
