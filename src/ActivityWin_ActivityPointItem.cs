/*
 * One milestone of the activity-point reward track: it shows the opened or closed icon, the
 * claimed marker and effect, and a ready effect once the player's points reach the milestone.
 * Clicking a reachable unclaimed milestone requests its reward and plays a click effect; any other
 * click shows the reward item's tips.
 */
using UnityEngine;
using DG.Tweening;

public class ActivityWin_ActivityPointItem : UIViewModelBase
{
    public UIWidget bgWidget;
    public UIWidget lastbgWidget;
    public UISprite itemIcon;
    public UIWidget alreadyGet;
    public LabelModel activitypointLab;

    public UIEffectModel activeEffect;
    public UIEffectModel clickEffect;
    public UIEffectModel yilingquEffect;

    private PlayerActivepointModel currModle;

    protected override void Start()
    {
        base.Start();

        ActivityService.onCurActiviPointChangeEvt += OnPointChangeEvt;
    }


    private void OnDisable()
    {
        // Stops the click effect so it is not still playing when the item is shown again.
        SetUIEffectState(clickEffect, false);
    }

    protected override void DoOnDestroy()
    {
        ActivityService.onCurActiviPointChangeEvt -= OnPointChangeEvt;
        base.DoOnDestroy();
    }

    private void OnPointChangeEvt()
    {
        // This handler can only switch the ready effect on: it skips claimed milestones and an
        // effect that is already active, leaving clearing to DoUpdateView.
        if (currModle == null || currModle.isGet || activeEffect.gameObject.activeInHierarchy) return;
        SetUIEffectState(activeEffect, Singleton<ActivityService>.instance.curActiviPoint >= currModle.activityPoint && !currModle.isGet);
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        currModle = datumAs<PlayerActivepointModel>();

        if (currModle != null)
        {
            bool isLast = memId == Singleton<ActivityService>.instance.activepointModelCount - 1;

            UIService.SetIcon(itemIcon, currModle.isGet ? currModle.open_icon : currModle.close_icon);

            alreadyGet.gameObject.SetActive(currModle.isGet);
            SetUIEffectState(yilingquEffect, currModle.isGet);
            SetUIEffectState(activeEffect, Singleton<ActivityService>.instance.curActiviPoint >= currModle.activityPoint && !currModle.isGet);

            activitypointLab.SetTextByStr(currModle.activityPoint.ToString());
        }
    }

    protected override void OnClick()
    {
        base.OnClick();

        PlayerActivepointModel model = datumAs<PlayerActivepointModel>();
        if (model != null)
        {
            // Example: 40 points on an unclaimed 50-point milestone fails the check and shows the
            // tips instead of requesting.
            if (!model.isGet && Singleton<ActivityService>.instance.curActiviPoint >= model.activityPoint)
            {

                GameFacade.QuestGetActivePointReward(model.cfgId);

                SetUIEffectState(clickEffect, true);


            }
            else
            {
                UIDefWinService.ShowTips(model.item, false);
            }
        }
    }
}
