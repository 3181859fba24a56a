/*
 * Victory window for a tower layer. It offers leaving (on the top layer, or where the layer's
 * config says success leads out) or going on to the next layer, and it carries out that choice
 * itself when a countdown runs out. It shows the cleared tower alone, or beside the notice tower
 * when one is set, and plays an optional tween. Both actions go through TowerService and close the
 * window only on a zero error code.
 */
using System.Collections.Generic;
using UnityEngine;

public class TowerSuccWin : WindowModel
{
    #region Fields
    public UIViewModelBase one;

    public UIViewModelBase two_1;

    public UIViewModelBase two_2;

    public GameObject cmdNormal;

    public GameObject cmdLast;

    public LabelModel lblNext;
    public LabelModel lblLeave;

    public UIPlayTween playTween;

    public int countDown = 10;

    /// <summary>
    /// When set, a successful move to the next layer also plays the map switch effect for the
    /// current map.
    /// </summary>
    public bool cameraEffectVisible = true;

    #endregion

    #region Functions
    private void OnOpen()
    {
        SetUpdateEnable(true);
    }

    private void OnClose()
    {
        CancelCountDown(OnGiveupClickByTimer);
        CancelCountDown(OnGotoNextClickByTimer);
    }
    #endregion

    #region Overrides
    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        TowerCurrentModel model = datum as TowerCurrentModel;
        if (model == null)
        {
            return;
        }

        // Both timers are cancelled before one is restarted, so a refresh never leaves the other
        // action pending.
        CancelCountDown(OnGiveupClickByTimer);
        CancelCountDown(OnGotoNextClickByTimer);

        if (model.isLastLayer || (null != model.tower && true == model.tower.successToLeave))
        {
            this.SetGameObjectState(cmdNormal, false);
            this.SetGameObjectState(cmdLast, true);

            CountDown(lblLeave, countDown, OnGiveupClickByTimer, 0);
        }
        else
        {
            this.SetGameObjectState(cmdNormal, true);
            this.SetGameObjectState(cmdLast, false);

            CountDown(lblNext, countDown, OnGotoNextClickByTimer, 0);
        }

        // Without a current tower the countdown still runs, but no tower panels or tween are
        // shown.
        if (model.tower == null)
        {
            return;
        }

        if (model.noticeTower == null)
        {
            this.SetViewLiteDatum(one, model.tower);

            this.SetGameObjectState(one, true);
            this.SetGameObjectState(two_1, false);
            this.SetGameObjectState(two_2, false);
        }
        else
        {
            this.SetViewLiteDatum(two_1, model.tower);
            this.SetViewLiteDatum(two_2, model.noticeTower);

            this.SetGameObjectState(one, false);
            this.SetGameObjectState(two_1, true);
            this.SetGameObjectState(two_2, true);
        }

        if (playTween != null)
        {
            playTween.Play(true);
        }
    }

    private void OnGiveupClickByTimer(Realtimer rt)
    {
        // Timer paths pass a null button; the handler does not use it.
        OnGiveupClick(null);
    }

    private void OnGiveupClick(ButtonModel btn)
    {
        if (this == null)
        {
            return;
        }

        TowerService.LeaveTower(delegate(int errNo, List<string> errStrs)
        {
            if (errNo == 0)
            {
                CloseSelf();
            }
        });
    }

    private void OnGotoNextClickByTimer(Realtimer rt)
    {
        OnGotoNextClick(null);
    }

    private void OnGotoNextClick(ButtonModel btn)
    {
        if (this == null)
        {
            return;
        }

        // Updates are paused while the challenge request is pending and resumed in its callback,
        // whatever the result.
        SetUpdateEnable(false);

        TowerService.Challenge(delegate(int errNo, List<string> errStrs)
        {
            if (errNo == 0)
            {
                CloseSelf();

                if (cameraEffectVisible)
                {
                    MapService.PlayMapSwitchEffect(GameService.currMap);
                }
            }

            SetUpdateEnable(true);
        });
    }
    #endregion

}
