/*
 * Flower-sending window. On open, every flower model from FlowersService gets the recipient id
 * from cmdArgs1 and is shown in the wrap list. Package changes refresh the window, which reloads
 * the list. Each row shows the flower's name and first consume item. The send button is enabled
 * only when that item is owned. Sending opens the batch-use window for the row's target and cfgId,
 * and QuestSend issues the request with the chosen count.
 */
using System.Collections.Generic;
using GameSprotoType;
using UnityEngine;

/// <summary>
/// description: 送花窗口
/// </summary>
public class SendFlowersWin : WindowModel
{
    public WrapContentListView wrap;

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

    void OnOpen()
    {
        string recId = intent.cmdArgs1;
        List<FlowersModel> l = Singleton<FlowersService>.instance.GetAllFlowers();
        if (l !=null)
        {
            for(int i=0; i<l.Count; i++)
            {
                l[i].SetTarget(recId);
            }    
        }
        // The list passed here already has the target set by the loop above.
        wrap.SetDataAndBackTop(l.ConvertAll(x => (ModelBase)x), true);
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        List<FlowersModel> l = Singleton<FlowersService>.instance.GetAllFlowers();
        wrap.SetDataAndBackTop(l.ConvertAll(x => (ModelBase)x), true);
    }
}

/// <summary>
/// description: 送花窗口子项---每一行
/// </summary>

public class SendFlowersWin_Item : UIViewModelBase
{
    public ConsumeItem propItem;
    public LabelModel lab_Name;
    public ButtonModel btn_send;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        FlowersModel model = datumAs<FlowersModel>();
        if (model == null) return;

        SetLabelData(lab_Name, model.nameId);
        if (model.consumeList != null && model.consumeList.Count > 0)
        {
            SetViewLiteDatum(propItem, model.consumeList[0]);
        }
        // The send button is disabled when the owned count of the first consume item is zero.
        SetButtonState(btn_send, !(PackageService.GetItemCountById(model.consumeList[0].itemId, itemBindType.all, true) == 0));
    }

    void SendFlowers(ButtonModel btn)
    {
        FlowersModel model = datumAs<FlowersModel>();
        if (model == null) return;

        if (model.consumeList != null && model.consumeList.Count > 0)
        {
            // The batch window calls QuestSend with the target uid, cfgId and the chosen count.
            UIDefWinService.OpenUseBatchItemWin(model.consumeList[0], model.targetUid, model.cfgId, QuestSend, true);
        }
    }

    void QuestSend(string uid, int cfgid, int count)
    {
        GameFacade.QuestSendFlowers(uid, cfgid, count, (rsp) =>
        {
            game_c2s_social_send_flower.response errRsp = (game_c2s_social_send_flower.response)rsp;
            // A successful send only writes a log line. Visible updates come from the window's
            // package-change refresh.
            if (errRsp.errno == 0)
            {
                Debug.Log("send finished");
            }
        });
    }
}
