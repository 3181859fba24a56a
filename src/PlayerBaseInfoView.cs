/*
 * Fills a player summary widget (portrait, level, name, career name) from whichever player model
 * it is given. A lite datum may be a FriendModel or an ObjectLiteInfoModel; a full datum may be a
 * GameGroupMemberModel or a PlayerGangMemberModel. Each path reads career, sex, level, name, uid
 * and head icon, then calls SetBaseInfo. OnClickQueryInfo uses the stored uid to open the target's
 * info and menu window.
 */
using UnityEngine;

public class PlayerBaseInfoView : UIViewModelBase
{
    //玩家头像
    public UISprite mPlayerIcon;
    //玩家等级
    public LabelModel mLvLab;
    //玩家名称
    public LabelModel mPlayerNameLab;
    //玩家职业名称
    public LabelModel mPlayerCareerNameLab;

    /// <summary>
    /// Reset to empty on every datum change, so an unrecognised model leaves OnClickQueryInfo with
    /// an empty uid.
    /// </summary>
    private string playerUid;
    //玩家头像
    private PlayerHeadIconModel headIcon;

    /// <summary>
    /// Passed to the career definition to choose the big or small default portrait.
    /// </summary>
    public bool isShowBigIcon = true;

    protected override void DoLiteDatumChanged(LiteModelBase oldLiteDatum)
    {
        base.DoLiteDatumChanged(oldLiteDatum);

        int careerId = 0;
        int sexId = 0;
        int playerLv = 0;
        string playerName = string.Empty;
        //根据datum的类型来获取数据
        playerUid = string.Empty;
        // A friend without objLiteModel keeps the defaults, so the widget shows level "0", an
        // empty name and no career name.
        if (liteDatum is FriendModel)
        {
            var tempFriend = liteDatum as FriendModel;
            if (tempFriend.objLiteModel != null)
            {
                careerId = tempFriend.objLiteModel.playerCareer;
                sexId = tempFriend.objLiteModel.playerSex;
                playerLv = tempFriend.objLiteModel.playerLevel;
                playerName = tempFriend.objLiteModel.playerName;
                playerUid = tempFriend.uid;
                headIcon = ZoneObjectService.GetHeadIconByCfgId(tempFriend.headIconID);
            }
        }
        else if (liteDatum is ObjectLiteInfoModel)
        {
            var tempLiteInfo = liteDatum as ObjectLiteInfoModel;
            if (tempLiteInfo != null)
            {
                careerId = tempLiteInfo.playerCareer;
                sexId = tempLiteInfo.playerSex;
                playerLv = tempLiteInfo.playerLevel;
                playerName = tempLiteInfo.playerName;
                playerUid = tempLiteInfo.uid;
                headIcon = ZoneObjectService.GetHeadIconByCfgId(tempLiteInfo.headIconID);
            }
        }
        // Called even when no branch matched, so the labels are overwritten with the defaults and
        // old text is not kept.
        SetBaseInfo(careerId, sexId, playerLv, playerName);
    }

    protected override void DoDatumChanged(ModelBase oldDatum)
    {
        base.DoDatumChanged(oldDatum);

        int careerId = 0;
        int sexId = 0;
        int playerLv = 0;
        string playerName = string.Empty;
        //根据datum的类型来获取数据
        playerUid = string.Empty;
        if (datum != null && datum as GameGroupMemberModel != null)
        {
            GameGroupMemberModel memberModel = datum as GameGroupMemberModel;
            if (memberModel != null)
            {
                careerId = memberModel.playerCareerId;
                sexId = memberModel.sex;
                playerLv = memberModel.lv;
                playerName = memberModel.playerName;
                playerUid = memberModel.uid;
                headIcon = ZoneObjectService.GetHeadIconByCfgId(memberModel.curHeadIconID);
            }
        }
        else if (datum != null && datum as PlayerGangMemberModel != null)
        {
            PlayerGangMemberModel gangMemberModel = datum as PlayerGangMemberModel;
            if (gangMemberModel != null)
            {
                // The career id comes from careerDef.cfgId here, while the group branch reads a
                // plain id field.
                careerId = gangMemberModel.careerDef.cfgId;
                sexId = gangMemberModel.sex;
                playerLv = gangMemberModel.level;
                playerName = gangMemberModel.playerName;
                playerUid = gangMemberModel.uid;
                headIcon = ZoneObjectService.GetHeadIconByCfgId(gangMemberModel.headIconID);
            }
        }
        SetBaseInfo(careerId, sexId, playerLv, playerName);
    }

    /// <summary>
    /// Portrait choice: a resolved head icon wins; otherwise the career's sex-specific icon is
    /// used. If no CareerDef is found, both the fallback icon and the career name are empty.
    /// </summary>
    private void SetBaseInfo(int careerId, int sex, int playerLv, string playerName)
    {
        string playerIconName = string.Empty;
        string careerName = string.Empty;
        //玩家职业头像
        CareerDef careerDef = SysDefService.GetCareerById(careerId);
        if (careerDef != null)
        {
            playerIconName = careerDef.getPlayerIcon(sex, isShowBigIcon);
            careerName = careerDef.nameText != null?careerDef.nameText.finalText:string.Empty;
        }
        SetSprite(mPlayerIcon, headIcon != null?headIcon.GetIconBySize():playerIconName);
        // The level is shown as plain number text; for example, 35 becomes "35".
        SetLabelData(mLvLab, playerLv.ToString());
        SetLabelData(mPlayerNameLab, playerName);
        SetLabelData(mPlayerCareerNameLab, careerName);
    }

    void OnClickQueryInfo(ButtonModel btn)
    {
        // Opens the info and menu window for the stored uid, pivoted right and anchored to this
        // widget's GameObject.
        UIDefWinService.OpenTargetLiteInfoAndMenuWin(playerUid, this.classify, UIWidget.Pivot.Right, gameObject, false);
    }

}
