/*
 * Handles a click on a buff strip: it picks the player's own actor or the selected actor by
 * buffBeLong, finds that actor's zone object, and opens the buff info window only when the object
 * holds a visible buff whose effect type is not NORMAL.
 */
using UnityEngine;

public class BuffClickArea : UIViewModelBase {
    public MainWin_BuffItem.BuffBeLong buffBeLong;
    protected override void OnClick() {
        base.OnClick();

        ActorModel actor = null;
        ZoneObject obj = null;
        switch (buffBeLong) {
            case MainWin_BuffItem.BuffBeLong.SELF:
                actor = ZoneService.selfActor;
                break;
            case MainWin_BuffItem.BuffBeLong.TARGET:
                actor = ZoneService.selectedActor;
                break;
            // NIL and any other value leave actor null, so the click opens nothing.
            default:
                actor = null;
                break;
        }

        if (actor != null) {
            obj = ZoneObjectService.GetZoneObject(actor.uid);
        }

        if (obj != null) {
            var busArrs = obj.allBuff;
            if (busArrs != null) {
                // Find returns the first match or null, so a strip holding only hidden or NORMAL
                // buffs never opens the window.
                var os = busArrs.Find(x => {
                    return x.cfg != null && x.cfg.effectType != (int)BuffDef.EffectType.NORMAL && x.cfg.isHid == false;
                });
                if (os != null) {
                    UIDefWinService.OpenBuffInfoWin(buffBeLong);
                }    
            }


        }
    }
}
