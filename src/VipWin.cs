/*
 * On open, selects the player's VIP level and shares that model with both fragments, then binds
 * the title to VipService's global model.
 */
using UnityEngine;

public class VipWin : WindowModel
{
    public GifBagFragment gifBagFrag;
    public PrivilegeFragment privilegeFrag;
    public VipTitleView VipTitle;

    void OnOpen()
    {
        // Level 0 maps to 1 because page 1 is the lowest page the fragments can show.
        VipService.GetAndSetVipModelById(ZoneObjectService.selfVipLevel == 0 ? 1 : ZoneObjectService.selfVipLevel);
        this.datum = VipService.selectedVipModel;
        gifBagFrag.datum = this.datum;
        privilegeFrag.datum = this.datum;
        VipTitle.datum = Singleton<VipService>.instance.globalModel;
    }
}
