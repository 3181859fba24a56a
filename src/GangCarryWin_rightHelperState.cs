/*
 * For another player's goods, shows one of two indicators: helpObj when the goods are in Helping
 * state and meet the fill number, and cannotHelp otherwise. The two conditions are exact
 * negations, so exactly one indicator is visible.
 */
using UnityEngine;

public class GangCarryWin_rightHelperState : UIViewModelBase
{
  public GameObject helpObj;
  public GameObject cannotHelp;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        var model =this.datumAs<GangCarryServergoodsModel>();
        if(model!=null){
            SetGameObjectState(helpObj, model.state == CarryState.Helping && model.IsMeetFillNumber() && model.state != CarryState.Close);
            SetGameObjectState(cannotHelp, model.state != CarryState.Helping || !model.IsMeetFillNumber() || model.state == CarryState.Close);
        }

    }
}
