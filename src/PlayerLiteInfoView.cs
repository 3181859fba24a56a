/*
 * On each view update, fills a player info card from a PlayerLiteInfoModel: name, group
 * membership, gang, level, head icon and career icon.
 */
using System.Collections.Generic;
using UnityEngine;

public class PlayerLiteInfoView : UIViewModelBase
{
    public LabelModel lblName;
    public LabelModel lblGroup;
    public LabelModel lblGang;
    public LabelModel lblLevel;
    public UISprite spIcon;
    public UISprite spCareer;

    public int noGangTextId = 131006;
    public int noGroupTextId = 300001;
    public int haveGroupTextId = 300000;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        var data = datumAs<PlayerLiteInfoModel>();

        if (data != null)
        {
            SetLabelData(lblName, data.playerName);
            // With a group uid, the group text shows current members against
            // Formula.FMA_GROUP_MAX_MEMBER_COUNT; without one, it shows the fixed no-group text.
            if (!string.IsNullOrEmpty(data.groupUid))
            {
                SetLabelData(lblGroup, haveGroupTextId, new List<object>{ data.groupMember, Formula.FMA_GROUP_MAX_MEMBER_COUNT });
            }
            else
            {
                SetLabelData(lblGroup, noGroupTextId);
            }
            // An empty gang name is replaced by the text for noGangTextId, passed as the label's
            // single parameter.
            SetLabelData(lblGang, new List<object>{string.IsNullOrEmpty(data.gangName) ? SysDefService.GetTextStrById(noGangTextId, null) : data.gangName});
            SetLabelData(lblLevel, data.level.ToString());
            var headIconCfgNamePlayer = ZoneObjectService.GetHeadIconByCfgId(data.headIconID);
            // An unknown head icon id gives an empty sprite name.
            SetSprite(spIcon, headIconCfgNamePlayer != null ? headIconCfgNamePlayer.GetIconBySize() : string.Empty);
            SetSprite(spCareer, data.careerIcon);
            
        }
    }
}
