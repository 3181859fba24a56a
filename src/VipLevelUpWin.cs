/*
 * Shows the player's current VIP level. OnOpen sets datum to the set's model for selfVipLevel, and
 * DoUpdateView fills the description and level labels and picks digit sprites for the level
 * number.
 */
using UnityEngine;
using System.Collections.Generic;

public class VipLevelUpWin : WindowModel
{
    public LabelModel labPrivilege;
    public LabelModel labCanbuy;
    public LabelModel labGongxi;
    public UISprite  tenVipLevel;
    public UISprite  geVipLevel;

    void OnOpen()
    {
        int selfVipLev = ZoneObjectService.selfVipLevel;
        this.datum = VipService.gVipModelSet.FindElseCreateModel(selfVipLev,selfVipLev);
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        VipModel vip = this.datumAs<VipModel>();

        if (vip == null)
        {
            return;
        }
        SetLabelData(labPrivilege, TextService.GetTextModelFinalText(vip.descId));
        SetLabelData(labCanbuy, new List<object>() { vip.cfgId });
        //获得的VIP等级
        SetLabelData(labGongxi, new List<object>() { vip.cfgId });

        // Only the tens sprite's visibility is set here. The ones digit uses "V_" plus cfgId % 10;
        // for example, 12 shows the tens sprite and "V_2".
        SetGameObjectState(tenVipLevel, vip.cfgId > 9);
        SetSprite(geVipLevel, "V_" + vip.cfgId % 10);
    }

    void OnClickCloseBtn()
    {
        CloseSelf();
    }
}
