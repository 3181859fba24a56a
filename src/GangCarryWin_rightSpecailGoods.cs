/*
 * Shows the special-goods panel for a gang carry entry. The visible parts depend on two things:
 * the entry's tier (myType) and its fill state. For the middle and senior tiers, dl_count is
 * compared with a tier threshold. Below it, the closed panel and a progress tip appear; at or
 * above it, the opened panel appears. Separately, the filled or unfilled widget appears according
 * to state, and the unfilled widget offers either a plain fill button or a buy-and-fill button.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 公会搬运特殊物品展示
/// </summary>
public class GangCarryWin_rightSpecailGoods : UIViewModelBase
{
    //未开启
    public GameObject functionClosed;
    public LabelModel tips;
    //已开启
    public GameObject functionOpened;
    public GameObject filledState;
    public GameObject unfilledState;
    public ButtonModel fillBtn;
    public ButtonModel buyAndFillBtn;
    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        GangCarryServergoodsModel serverModel = datumAs<GangCarryServergoodsModel>();
        if(null != serverModel)
        {
            switch(serverModel.myType)
            {
            case CarryType.SpecailMiddle:
                // Each tier has its own threshold. If dl_count is one below it, functionClosed and
                // tips are shown and functionOpened is hidden. Normal entries fall through to
                // default and leave these panels as they were.
                SetGameObjectState(functionClosed,serverModel.dl_count < Formula.FMA_CARRY_DL_COUNT_7);
                SetLabelData(tips,360031,new List<object>(){serverModel.dl_count,Formula.FMA_CARRY_DL_COUNT_7});
                SetGameObjectState(tips, serverModel.dl_count < Formula.FMA_CARRY_DL_COUNT_7);
                SetGameObjectState(functionOpened, serverModel.dl_count >= Formula.FMA_CARRY_DL_COUNT_7);
                break;
            case CarryType.SpecialSenior:
                SetGameObjectState(functionClosed, serverModel.dl_count < Formula.FMA_CARRY_DL_COUNT_8);
                SetLabelData(tips, 360031, new List<object>() { serverModel.dl_count, Formula.FMA_CARRY_DL_COUNT_8 });
                SetGameObjectState(tips, serverModel.dl_count < Formula.FMA_CARRY_DL_COUNT_8);
                SetGameObjectState(functionOpened, serverModel.dl_count >= Formula.FMA_CARRY_DL_COUNT_8);
                break;
            default:
                break;
            }


            // Both widgets are cleared first, so only the case branch decides which one is
            // visible; a state outside these two cases leaves both hidden.
            SetGameObjectState(filledState,false);
            SetGameObjectState(unfilledState,false);

            switch (serverModel.state)
            {
            case CarryState.UnFilled:
                SetGameObjectState(unfilledState,true);
                // The two buttons are mutually exclusive. If the player already holds enough
                // items, only fillBtn shows; otherwise only buyAndFillBtn shows.
                SetGameObjectState(fillBtn, serverModel.IsMeetFillNumber());
                SetGameObjectState(buyAndFillBtn, !serverModel.IsMeetFillNumber());
                break;
            case CarryState.Filled:
                SetGameObjectState(filledState,true);
                break;
            default:
                break;
            }
        }
    }

}
