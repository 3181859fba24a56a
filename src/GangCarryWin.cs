/*
 * Runs the gang carry window. It chooses whether to show the player's own carry data or another
 * player's, based on the uid in intent.cmdArgs1, and refreshes when either dataset or the
 * inventory changes. Each update passes the same datum to the bottom-left part, fills the goods
 * adapter and selects one goods entry. WhenClickGoods stores choosedGoods, which the fill, buy and
 * help buttons act on and which the right part reads back through its parent window. Commit and
 * abort send the current task's cfgId to GameFacade and then close the parent window.
 */
using System.Collections.Generic;
using UnityEngine;

public class GangCarryWin : WindowModel
{
    public GangCarryWin_LeftButtomPart leftButtom;
    public GangCarryWin_rightPart right;
    public CarryWinGoodsAdapter goodsAdapter;
    /// <summary>
    /// Set only by WhenClickGoods. It stays null until a goods entry is picked, and while it is
    /// null the four request buttons do nothing.
    /// </summary>
    public GangCarryServergoodsModel choosedGoods { get; private set; }

    protected override void Awake()
    {
        // The three subscriptions here are matched by the three removals in OnDestroy. Keep the
        // two lists identical so no event calls back into a destroyed window.
        base.Awake();
        GangCarryService.selfGangCarry.onDatumChangeEvts += OnDataChange;
        GangCarryService.otherGangCarry.onDatumChangeEvts += OnDataChange;
        PackageService.mPackageItemModelSet.onDataChangeEvts += OnDataChange;
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        GangCarryService.selfGangCarry.onDatumChangeEvts -= OnDataChange;
        GangCarryService.otherGangCarry.onDatumChangeEvts -= OnDataChange;
        PackageService.mPackageItemModelSet.onDataChangeEvts -= OnDataChange;
    }

    private void OnDataChange()
    {
        // Another player's data is used only when cmdArgs1 holds a uid other than selfUid. A null
        // intent, an empty argument or the player's own uid all fall back to selfGangCarry.
        if (intent != null && !string.IsNullOrEmpty(intent.cmdArgs1) && intent.cmdArgs1 != ZoneObjectService.selfUid)
        {
            datum = GangCarryService.otherGangCarry;
        }
        else
        {
            datum = GangCarryService.selfGangCarry;
        }
    }

    private void OnOpen()
    {
            // An empty or own uid requests self data with time 0. Otherwise cmdArgs2 is parsed as
            // the time; int.Parse throws on non-numeric text, and an empty argument gives 0.
            if (string.IsNullOrEmpty(intent.cmdArgs1) || intent.cmdArgs1 == ZoneObjectService.selfUid)
            {

                GangCarryService.RequestCarryInfo(ZoneObjectService.selfUid, 0);
            }

            else
            {
                string uid = intent.cmdArgs1;
                int time = string.IsNullOrEmpty(intent.cmdArgs2) ? 0 : int.Parse(intent.cmdArgs2);
                GangCarryService.RequestCarryInfo(uid, time);
            }
    }

    private void OnClose()
    {
        // Clearing both arguments makes the next OnDataChange and OnOpen default to the player's
        // own data.
        if (intent != null)
        {
            intent.cmdArgs1 = string.Empty;
            intent.cmdArgs2 = string.Empty;
        }
        isFirstOpen = false;
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        var model = this.datumAs<GangCarryGoodsModel>();
        if (model != null)
        {
            // The bottom-left part receives the raw datum, not the cast model. It casts it itself.
            SetViewDatum(leftButtom, datum);
            if (goodsAdapter != null)
            {
                goodsAdapter.SetData_New(model.servergoodsSet != null ? model.servergoodsSet.GetAllModels() : null);
                goodsAdapter.isSelfData = model.isSelf;
                // When viewing another player, the entry in Helping state gets a simulated click
                // so it becomes the selection. If no entry is Helping, GetViewByDatum's result is
                // checked for null and nothing is clicked.
                if (!model.isSelf && model.servergoodsSet != null)
                {
                    var serGoods = model.servergoodsSet.FindModel(x => x.state == CarryState.Helping);
                    UIViewModelBase mast = goodsAdapter.GetViewByDatum(serGoods);
                    if (mast != null)
                    {
                        mast.SimulationClickMast();
                    }
                }
                else if (model.isSelf && model.selChoosedPos <= 0)
                {
                    if (model.servergoodsSet != null) {

                        //找一个没有填满的模型替代
                    var serGoods = model.servergoodsSet.FindModel(x => !(x.state == CarryState.Filled));
                    UIViewModelBase mast = goodsAdapter.GetViewByDatum(serGoods);
                    if (mast != null)
                    {
                        mast.SimulationClickMast();
                    }
                    isFirstOpen = true;
                    }
                }
                else
                {


                    // selChoosedPos is 1-based while SetSelClick takes an index. For example, a
                    // stored position of 2 selects index 1. This branch runs for own data with a
                    // stored position, or for another player's data whose servergoodsSet is null.
                    goodsAdapter.SetSelClick(model.selChoosedPos - 1);
                }
            }
        }
    }

    /// <summary>
    /// 任务提交按钮点击事件
    /// </summary>
    public void OnCommitTask()
    {
        // When the service asks for a second confirmation, the commit runs only inside the dialog
        // callback and only on mrOK. Otherwise it runs at once. Both paths do the same three
        // steps, and do nothing when currTask is null.
        if (GangCarryService.ShowTwiceTipsWhenClickFinishedBtn())
        {
            List<ConfirmWinBtn> btnList = new List<ConfirmWinBtn>();
            // The two numbers are text ids for the cancel (left) and confirm (right) button
            // labels.
            btnList.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_LEFT, 160002, ModalResult.mrCancel));
            btnList.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_RIGHT, 360054, ModalResult.mrOK));

            string mes = SysDefService.GetTextStrById(360033);
            UIDefWinService.ShowMessage(mes, (x) =>
            {
                if (x.modelResult == ModalResult.mrOK)
                {
                    if (GangCarryService.currTask != null)
                    {
                        // 提交任务
                        GameFacade.QuestCommitTask(GangCarryService.currTask.cfgId);
                        var model = this.datumAs<GangCarryGoodsModel>();
                        // The datum change is raised before Close so listeners see the commit
                        // while the window still exists.
                        model.NotifyDatumChange();
                        Close();
                    }
                }
            }, 0, btnList);
        }
        else
        {
            if (GangCarryService.currTask != null)
            {
                // 提交任务
                GameFacade.QuestCommitTask(GangCarryService.currTask.cfgId);
                var model = this.datumAs<GangCarryGoodsModel>();
                model.NotifyDatumChange();
                Close();
            }
        }
    }

    /// <summary>
    /// 任务放弃按钮点击事件
    /// </summary>
    private void AbortTask()
    {
        // The task is given up only if one exists, but the window closes either way.
        if (GangCarryService.currTask != null)
        {
            // 取消任务
            GameFacade.QuestGiveUpTask(GangCarryService.currTask.cfgId);
        }
        Close();
    }

    public void Close()
    {
        WindowModel parentWin = parentWindow;
        if (parentWin != null)
        {
            // The result is always recorded. When the parent is modaling, no close call is made
            // here.
            parentWin.modelResult = ModalResult.mrClose;
            if (!parentWin.isModaling)
            {
                UIService.CloseWindow(parentWindow);
            }
        }
    }

    /// <summary>
    /// 选中一个物品
    /// </summary>
    /// <param name="servemodel"></param>
    public void WhenClickGoods(GangCarryServergoodsModel servemodel)
    {
        // choosedGoods is assigned before right.datum. The right part reads belongWin.choosedGoods
        // during its update, so reversing the order would show the previous selection.
        this.choosedGoods = servemodel;
        var model = this.datumAs<GangCarryGoodsModel>();
        if (model != null && leftButtom != null)
        {
            leftButtom.OnClickItem(servemodel);
            right.datum = right != null ? model : null;
        }
    }

    public void OnFillBtnClick()
    {
        // OnHelperFillBtnClicked below sends the same RequestToFilled. The two handlers differ
        // only in which button they are bound to.
        if (choosedGoods != null)
        {
            choosedGoods.RequestToFilled();
        }
    }


    public void OnBuyAndFillBtnClicked()
    {
        if (choosedGoods != null)
        {
            choosedGoods.RequestBuyAnFilled();
        }
    }

    public void OnHelpingBtnClicked()
    {
        if (choosedGoods != null)
        {
            choosedGoods.RequestHelp();
        }
    }

    public void OnHelperFillBtnClicked()
    {
        if (choosedGoods != null)
        {
            choosedGoods.RequestToFilled();
        }
    }
}
