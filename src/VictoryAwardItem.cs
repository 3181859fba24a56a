/*
 * Award item that shows its received marker from the 3v3 battlefield: the first-win flag when
 * isFirstAward, otherwise the break-award flag, hidden without battlefield data.
 */
using UnityEngine;

public class VictoryAwardItem : AwardPropItem {
    public GameObject Geted;
    public bool isFirstAward = false;
   
    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        if(BattleFieldService.battlefield3v3!=null)
        {
            SetGameObjectState(this.Geted, isFirstAward? BattleFieldService.battlefield3v3.isGetFirstAward : BattleFieldService.battlefield3v3.isGetBreakAward);
        }else
        {
            SetGameObjectState(this.Geted,false);
        }
    }
}
