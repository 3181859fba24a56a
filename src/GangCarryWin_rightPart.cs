/*
 * Draws the right panel of the carry window for the goods entry selected in the parent
 * GangCarryWin. It shows that entry's fill awards, an item view and one of three detail panels.
 * The help-others count label is shown only when viewing another player. Another player's goods go
 * to the helper panel. Own goods go to the normal or special panel by type, but only while the own
 * carry task is active. The panel also redraws on inventory changes.
 */
using System.Collections.Generic;
using UnityEngine;

public class GangCarryWin_rightPart : UIViewModelBase
    {
    public GameObject ruleBtn;
    public CarryWinAwardAdapter awardAdapter;
    public GangCarrywin_rightItem myItem;
    public LabelModel HelpTimes;

    //一定会有一个类型 。除了帮助状态
    public GangCarryWin_rightNormalGoods normalGoods;
    public GangCarryWin_rightSpecailGoods specialGoods;
    public GangCarryWin_rightHelperState helperState;

        /// <summary>
        /// Cached on the first update from parentWindow, so this part must sit under a
        /// GangCarryWin.
        /// </summary>
        private GangCarryWin belongWin;

        public int notEnoughTextId = 360027;
        public int EnoughTextID = 360028;

        protected override void Awake()
        {
            base.Awake();
            PackageService.mPackageItemModelSet.onDataChangeEvts += Refresh;
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            PackageService.mPackageItemModelSet.onDataChangeEvts -= Refresh;
        }

        protected override void DoUpdateView()
        {
        base.DoUpdateView();
        var otherDatum = GangCarryService.otherGangCarry;
        if (otherDatum != null)
        {
            // The label gets {maxHelpOtherTimes minus the help-others count, maxHelpOtherTimes}.
            // For example, a max of 4 with 1 used gives {3, 4}.
            SetLabelData(HelpTimes, 360043, new List<object>() { otherDatum.maxHelpOtherTimes - GangCarryService.GetHelpOthersItemCount(), otherDatum.maxHelpOtherTimes });
        }
        var model = this.datumAs<GangCarryGoodsModel>();
        belongWin = belongWin == null ? parentWindow as GangCarryWin : belongWin;
        GangCarryServergoodsModel choosedGoods = null;
        // The selection is taken only when the datum casts to GangCarryGoodsModel. That keeps
        // model non-null for the isSelf read in ShowByType below.
        if (model != null && belongWin.choosedGoods != null)
        {
            choosedGoods = belongWin.choosedGoods;
        }
        if (choosedGoods != null)
        {
            if (awardAdapter != null)
            {
                awardAdapter.DoRefresh(choosedGoods.fillAwardList);
            }

            if (myItem != null)
            {
                myItem.datum = choosedGoods;
            }
            ShowByType(choosedGoods,model.isSelf);
        }
    }

        private void ShowByType(GangCarryServergoodsModel model,bool isSelf = true)
        {
        // All three panels are hidden first. When own data is not on task, none of them is shown
        // again.
        SetGameObjectState(normalGoods, false);
        SetGameObjectState(specialGoods, false);
        SetGameObjectState(helperState, false);
        SetGameObjectState(HelpTimes, !isSelf);
        if (!isSelf)
        {
            //帮助状态
            SetGameObjectState(helperState, true);
            helperState.datum = model;
        }
        else if (GangCarryService.GetMyGoodsCfgData().IsOnTask())   ///自己的   且  任务状态 为接收或者完成中
        {

            // Both special types share the special panel. Types other than the three listed fall
            // back to the helper panel.
            switch (model.myType)
            {
                case CarryType.Normal:
                    SetGameObjectState(normalGoods, true);
                    if (normalGoods != null)
                    {
                        normalGoods.datum = model;
                    }
                    break;
                case CarryType.SpecailMiddle:
                    onSpecialToDo(model);
                    break;
                case CarryType.SpecialSenior:
                    onSpecialToDo(model);
                    break;
                default:
                    SetGameObjectState(helperState, true);
                    helperState.datum = model;
                    break;
            }

        }

    }

    private void onSpecialToDo(GangCarryServergoodsModel model)
    {
        SetGameObjectState(specialGoods, true);
        if (specialGoods != null)
        {
            specialGoods.datum = model;
        }
    }

    public void OnRuleTipsBtnClicked()
    {
        // Opens rule text 360034, anchored to ruleBtn.
        UIDefWinService.ShowRuleDescPop(360034, ruleBtn, RuleDescPopWin.ShowPos.Left_Bottom_to_Bottom);
    }
   }
