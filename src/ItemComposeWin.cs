/*
 * Item composition window. OnOpen builds the list of composites from comma-separated ids and shows
 * it on the left. A left click selects one through WhenClickLeftComposite, which fills the
 * material list, the result item and the rate. DoRefresh caps the number input at what the current
 * materials allow, and it runs again whenever the package or the non-bind toggle changes. The
 * compose button checks materials, then sends one or two compose requests depending on the bind
 * rules. A successful response rebuilds the left list.
 */
using System.Collections.Generic;
using GameSprotoType;
using UnityEngine;

/// <summary>
/// description:界面逻辑
/// </summary>

public class ItemComposeWin : WindowModel
{
    //左侧列表
    public ItemComposeWin_LeftCompositeAdapter leftComposeAdapter;
    //需求道具列表
    public ItemComposeWin_NeedItemAdapter needItemAdapter;
    //右侧道具
    public ItemComposeWin_RightComposite rightComposite;
    //几率
    public LabelModel rate;

    //合成要的list
    private List<ItemModelBase> consumeList;
    /// <summary>
    /// The same list instance is handed to the left adapter, which sorts it in place.
    /// </summary>
    private List<CompositeModel> compositeIdList;

    //选择数量
    public NumberInputView input;

    //是否只用非绑定
    public ToggleModel toggle;

    // 合成按钮
    public ButtonModel composeBtn;

    //数量
    public int count = 0;

    public CompositeModel compositeItem
    {
        get;
        private set;
    }

    protected override void Awake()
    {
        base.Awake();

        consumeList = new List<ItemModelBase>();
        compositeIdList = new List<CompositeModel>();

        toggle.OnToggledEvt += DoRefresh;

        // Every package change recalculates the count limit. The matching unsubscribe is in
        // OnDestroy.
        PackageService.mPackageItemModelSet.onDataChangeEvts += DoRefresh;
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();

        toggle.OnToggledEvt -= DoRefresh;

        PackageService.mPackageItemModelSet.onDataChangeEvts -= DoRefresh;
    }

    void OnOpen()
    {
        compositeIdList.Clear();
        input.curr = 1;
        if (!string.IsNullOrEmpty(intent.cmdArgs1))
        {
            string[] idList = intent.cmdArgs1.Split(',');
            for (int i = 0; i < idList.Length; i++)
            {
                // Entries that parse to 0 are skipped. Each kept id is used both as the lookup key
                // and as the creation id.
                if (CustConvert.CastTo<int>(idList[i], 0) != 0)
                {
                    compositeIdList.Add(SetService.FindElseCreateCompositeModel(CustConvert.CastTo<int>(idList[i], 0), CustConvert.CastTo<int>(idList[i], 0)));
                }
            }

            //一键合成模式 要跳转到相应的合成目标
            CompositeModel target = intent.senderDatum as CompositeModel;
            if (compositeIdList != null && compositeIdList.Count > 0)
            {
                leftComposeAdapter.DoRefresh(compositeIdList);
                if (target != null)
                {
                    // Finds the sender's composite and clicks its row, jumping straight to the
                    // target.
                    int index = compositeIdList.FindIndex(x => x.cfgId == target.cfgId);

					leftComposeAdapter.GetViewByDatum (compositeIdList [index]).SimulateClickCo ();
                }
            }
        }
    }

    private void DoRefresh()
    {
        if (compositeItem != null)
        {
            // Acts as the starting cap when taking the minimum over all materials.
            int maxCount = 999999;
            List<ItemInfoModel> consumeList = compositeItem.GetConsumeList();
            for (int i = 0; i < consumeList.Count; i++)
            {
                long propNb = PackageService.GetItemCountById(consumeList[i].itemId, toggle.value ? itemBindType.nonbind : itemBindType.all);
                // Holds the whole number of composes this material allows, for example 10 owned
                // with 3 needed gives 3. With the toggle on, only non-bound items are counted.
                count = (int)(propNb/ consumeList[i].composeNeedItemCount);
                maxCount = Mathf.Min(maxCount, count);
            }

            // count holds the last material's value, which is never below maxCount, so max equals
            // maxCount when there is at least one material.
            int max = Mathf.Min(maxCount, count);
            int value = (int)Mathf.Min(input.curr, max);
            if (input != null)
            {
                // Clamps the input into [1, max], with max at least 1. For materials allowing 3
                // and 2 composes, an input of 5 becomes 2.
                input.SetValue(value < 1 ? 1 : value, 1, max < 1 ? 1 : max);
            }
        }
    }

    public void WhenClickLeftComposite(CompositeModel servemodel)
    {
        // Reselecting the current composite changes nothing.
        if (compositeItem == servemodel)
            return;

        compositeItem = servemodel as CompositeModel;

        if (composeBtn != null)
        {
            //刷新合成按钮
            composeBtn.SetAPIViewDatum(compositeItem);
        }

        if (compositeItem != null)
        {
            needItemAdapter.ClearMemo();
            needItemAdapter.SetLiteData(compositeItem.GetConsumeList().ConvertAll(x => (LiteModelBase)x));
            rightComposite.liteDatum = compositeItem.GetComposite();           

            // The rate label appears only when the rate differs from 100.
            SetGameObjectState(rate, compositeItem.rate != 100);
            SetLabelData(rate, new List<object> { compositeItem.rate });

            input.Refresh();
            DoRefresh();
        }
    }

    public void OnClickComposeBtn()
    {
        List<ItemInfoModel> composeList = compositeItem.GetConsumeList();
        for (int i = 0; i < composeList.Count; i++)
        {
            // Every material must cover input.curr times its per-compose need; otherwise a hint
            // appears and nothing is sent.
            if (PackageService.GetItemCountById(composeList[i].itemId, toggle.value ? itemBindType.nonbind : itemBindType.all) < input.curr * composeList[i].composeNeedItemCount)
            {
                UIDefWinService.ShowPopHintByTextId(472009);
                return;
            }
        }

        if (toggle.value)
        {
            QuestCompose(compositeItem.cfgId, (int)input.curr);
        }
        else
        {
            //非绑合成数量
            int bindComposeCount = int.MaxValue;
            for (int i = 0; i < composeList.Count; i++)
            {
                count = (int)(PackageService.GetItemCountById(composeList[i].itemId, itemBindType.bind) / composeList[i].composeNeedItemCount);
                bindComposeCount = Mathf.Min(bindComposeCount, count);
            }
            if (bindComposeCount > 0)
            {
                // Bound materials are used first, for at most input.curr composes.
                QuestCompose(compositeItem.cfgId, Mathf.Min(bindComposeCount, (int)input.curr));
            }
            // For the remainder the player must confirm. For example, with an input of 5 and bound
            // materials for 3, three are sent now and two more are sent after OK. With bound
            // materials for 0, all five wait for OK.
            if (bindComposeCount < input.curr)
            {
                //复杂弹框
                List<ConfirmWinBtn> btns = new List<ConfirmWinBtn>();
                ConfirmWinBtn btn_exit = new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_LEFT, 100002, ModalResult.mrCancel, ConfirmWinBtn.RemainTimeType.Nil, 0);
                ConfirmWinBtn btn_re = new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_RIGHT, 100001, ModalResult.mrOK, ConfirmWinBtn.RemainTimeType.Nil, 0);
                btns.Add(btn_exit);
                btns.Add(btn_re);
                UIDefWinService.ShowMessage(472008, new List<object>() { composeList[0].item.nameText.finalText }, 0, (win) =>
                 {
                     if (win != null)
                     {
                         ModalResult reslut = win.modelResult;
                         switch (reslut)
                         {
                             case ModalResult.mrOK:
                                 QuestCompose(compositeItem.cfgId, (int)input.curr - bindComposeCount);
                                 break;
                         }
                     }
                 }, btns);
            }
        }
    }

    /// <summary>
    /// 合成请求
    /// </summary>
    /// <param name="id"></param>
    /// <param name="count"></param>
    public void QuestCompose(int id, int count)
    {
        GameFacade.RequestCompose(id, count, (rsp) =>
        {
            game_c2s_compose_item.response composerSprot = (game_c2s_compose_item.response)rsp;
            if (composerSprot.errno == 0)
            {
                // For a nonzero composeType, the list is replaced by every composable entry of
                // that type, and the new list has no tie to the ids from OnOpen.
                if (compositeItem.composeType != 0)
                {
                    //每次展示当前可合成的、到下一等级同种合成品
                    compositeIdList = ItemComposeService.composeSet.FindAllModel(x => x.composeType == compositeItem.composeType && x.IsCanCompose);
                }

                //第一种情况就是当前合成计数不够合成无数据
                //第二种情况就是当下一种合成没有时候显示当前的
                if(compositeIdList == null || compositeIdList.Count == 0)
                {
                    CompositeModel compositemodel = compositeItem.Composite;
                    if(compositemodel!=null)
                    {
                        compositeIdList.Add(compositemodel);
                    }
                }
                
                // Re-sorts the list, refreshes it and auto-clicks the first row.
                leftComposeAdapter.DoRefresh(compositeIdList);
                needItemAdapter.Refresh();
                rightComposite.Refresh();
            }
        });
    }
}
