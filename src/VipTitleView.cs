/*
 * Header showing the player's VIP level digits, the exp still needed for the next level, and a
 * progress bar. The VipGlobalModel datum only gates the update; the values come from
 * ZoneObjectService and the cached VipService counts. At the highest id (entryCount - 1), the need
 * label and bar are hidden and the max label shown.
 */
using UnityEngine;
using System.Collections.Generic;

public class VipTitleView : UIViewModelBase
{
    public LabelModel needMoney;
    public LabelModel vipMax;
    public UISprite   curVipLv;
    public UISprite   curVipLvTen;
    public ProgressView progress;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        VipGlobalModel vipModel = this.datumAs<VipGlobalModel>();
        if (vipModel == null)
        {
            return;
        }

        VipModel curVip = VipService.gVipModelSet.FindElseCreateModel(ZoneObjectService.selfVipLevel, ZoneObjectService.selfVipLevel);
        int curVipCfgId = curVip.cfgId;
        VipModel nextVip = VipService.gVipModelSet.FindElseCreateModel(curVipCfgId + 1, (curVipCfgId + 1));

        SetSprite(curVipLv, "V_" + curVip.cfgId % 10);
        SetGameObjectState(curVipLvTen, curVip.cfgId > 9);

        // The first value is the remaining exp to the next level: needExp 1000 with 600 held gives
        // 400. The second is the next level number.
        SetLabelData(needMoney, new List<object>()
        {
            curVip.needExp - Singleton<VipService>.instance.CurVipExp,
            curVip.cfgId + 1
        });

 
        // Hidden at the last level, which has nothing further to reach.
        SetGameObjectState(needMoney, curVipCfgId < CfgService.gVipModelCSVCfgLoader.sheet.entryCount - 1);

        SetProgressValue(progress, Singleton<VipService>.instance.CurVipExp, curVip.needExp);
        ShowProgressLabValue(progress, 480005, new List<object>() { Singleton<VipService>.instance.CurVipExp,curVip.needExp });
        SetGameObjectState(progress, curVipCfgId < CfgService.gVipModelCSVCfgLoader.sheet.entryCount - 1);

        SetGameObjectState(vipMax, curVipCfgId == CfgService.gVipModelCSVCfgLoader.sheet.entryCount - 1);
    }


}
