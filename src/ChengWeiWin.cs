/*
 * Shows the player's current and next rank and runs promotion to the next one. Awake subscribes
 * Refresh to the service's rank-change event, and OnDestroy removes it unless the app is quitting.
 * DoUpdateView picks one of three layouts, each enabling its own object group and feeding the curr
 * and next views and the cost panel. A promotion checks costs, then the tower-layer condition, and
 * then sends the request. On success it plays the cutscene and calls CutsFinish three seconds
 * later, which shows a message whose callback runs the current rank's goto command.
 */
using UnityEngine;

public class ChengWeiWin : WindowModel
{
    private enum State
    {
        first,
        common,
        last,
    }

    public GameObject[] first;
    public GameObject[] last;
    public GameObject[] common;

    public UIViewModelBase curr;
    public UIViewModelBase next;

    public ConsumePropAndCoin consume;

    public CinemaDirector.Cutscene cutscene;

    ChengWeiModel mReallyChengWei;

    bool testPlaying = false;

    protected override void Awake()
    {
        base.Awake();

        ChengWeiService.onCurrChengWeiChangeEvts += Refresh;

        Refresh();
    }

    /// <summary>
    /// Closing the window mid-promotion must not leave the cutscene running or refresh switched
    /// off.
    /// </summary>
    void OnDisable()
    {
        if (cutscene != null)
        {
            cutscene.Stop();
            cutscene.gameObject.SetActive(false);
        }

        EnableRefresh();
    }

    void CutsFinish()
    {
        EnableRefresh();
        UIDefWinService.ShowMessage(TextService.GetTextModelFinalText(400073), () =>
            {
                var m = ChengWeiService.gCurrChengWei;
                if (m != null)
                {
                    m.ExeGotoCmd();
                }
            });
    }

    /// <summary>
    /// Drops a pending CutsFinish so the message and goto command do not fire after the window
    /// closes.
    /// </summary>
    void OnClose()
    {
        CancelInvoke("CutsFinish");
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();

        if (App.appQuited)
            return;

        ChengWeiService.onCurrChengWeiChangeEvts -= Refresh;
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        // With no current rank, the first rank is shown as the one to activate. A current rank
        // without a next one is the top rank; otherwise both current and next are shown.
        var state = State.first;

        var m = ChengWeiService.gCurrChengWei;
        if (m == null)
        {
            m = ChengWeiService.GetFirstChengWei();//take first
            state = State.first;
        }
        else
        {
            state = m.next == null ? State.last : State.common;
        }

        // Both the shown rank and its next are parsed before the views and the cost panel read
        // them.
        if (m != null)
        {
            m.ParseData();
            if (m.next != null)
                m.next.ParseData();
        }

        switch (state)
        {
            case State.first:
                UpdateByFirst(m);
                break;
            case State.last:
                UpdateByLast(m);
                break;
            default:
                UpdateByCommon(m);
                break;
        }

        mReallyChengWei = m;
    }

    void UpdateObjs(GameObject[] vs, bool vsb)
    {
        if (vs == null)
            return;

        for (int i = 0; i < vs.Length; ++i)
        {
            SetGameObjectState(vs[i], vsb);
        }
    }

    void UpdateByFirst(ChengWeiModel m)
    {
        UpdateObjs(last, false);
        UpdateObjs(common, false);

        UpdateObjs(first, true);

        // In the first layout, the rank to activate goes into the next view and its costs into the
        // cost panel.
        next.datum = m;

        UpdateConsume(m);
    }

    void UpdateByLast(ChengWeiModel m)
    {
        UpdateObjs(first, false);
        UpdateObjs(common, false);

        UpdateObjs(last, true);

        curr.datum = m;

        // Passing null skips the cost panel update, so the panel keeps its earlier parameters.
        UpdateConsume(null);
    }

    void UpdateByCommon(ChengWeiModel m)
    {
        UpdateObjs(first, false);
        UpdateObjs(last, false);

        UpdateObjs(common, true);

        curr.datum = m;

        // The common state is chosen only when m.next is non-null, so it can be dereferenced here.
        next.datum = m.next;

        UpdateConsume(m.next);
    }

    void UpdateConsume(ChengWeiModel d)
    {
        var f = d != null;

        if (f && consume != null)
        {
            consume.SetParam(d.consumes);
        }
    }

    void OnActivateClick()
    {
        PromoteChengWei();
    }

    void OnPromoteClick()
    {
        PromoteChengWei();
    }

    void PromoteChengWei()
    {
        // Both the activate and promote clicks end here; with no next rank to promote to, nothing
        // happens.
        var newCW = ChengWeiService.gNextPromoteChengWei;
        if (newCW == null)
            return;

        //Activate.. replace item
        var r0 = PackageService.CheckOperationMeetCost(newCW.consumes);
        // Missing items are offered for replacement, and promotion continues from that callback.
        // Any other failure only shows tips, and success promotes at once.
        if (r0.result == OperationResultEnum.needItemCount)
        {
            PackageService.CheckCanReplace(newCW.consumes, r0, () => PromotoSuccess());
        }
        else if (!r0.success && r0.result != OperationResultEnum.needItemCount)
        {
            UILogicService.ShowOperationResultTips(r0);
        }
        else
        {
            PromotoSuccess();
        }
    }

    void PromotoSuccess()
    {
        var meet = ChengWeiService.CanPromoteCurrChengWeiByTowerLayer();
        if (!meet)
        {
            UIDefWinService.ShowPopHintByTextId(Singleton<UIDefCfg>.instance.chengWeiCantPromotInfo);
            return;
        }
        
        // Refresh stays off until the cutscene finishes and the message appears, or until the
        // request fails, so the old rank is not redrawn in the middle of the promotion.
        SetUpdateEnable(false);
        ChengWeiService.PromoteChengWei((error, args) =>
            {
                if (error == 0)
                {
                    PlayCutscene();

                    CancelInvoke("CutsFinish");
                    Invoke("CutsFinish", 3.0f);
                }
                else
                    EnableRefresh();

            });
    }

    /// <summary>
    /// Without a cutscene, refresh comes back at once, while CutsFinish still runs on its
    /// three-second timer.
    /// </summary>
    void PlayCutscene()
    {
        if (cutscene != null)
        {
            cutscene.gameObject.SetActive(true);
            cutscene.Play();
        }
        else
            EnableRefresh();
    }

    void EnableRefresh()
    {
        SetUpdateEnable(true);
    }
}
