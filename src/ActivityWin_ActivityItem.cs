/*
 * One row of the activity list. Each view update caches the model, rebuilds the consume widget,
 * resets every state widget through ReserState, then picks one state from the show level, open
 * level, open, time-limit and finished flags. A time-limited activity in the Ready state shows a
 * countdown that Update refreshes every frame and, once it reaches zero, swaps for the go button
 * and status labels. Clicking the row opens the activity info window, and package changes refresh
 * the row.
 */
using UnityEngine;
using System.Collections.Generic;
public class ActivityWin_ActivityItem : UIViewModelBase
{
    public UISprite recommend;
    public UISprite mTimeLimit;
    public UISprite week;

    public UISprite activityIcon;
    public UISprite qualityIcon;

    public LabelModel nameLab;
    public LabelModel countLab;
    public LabelModel activityPointTitleLab;
    public LabelModel activityPointLab;
    public LabelModel openTimeLab;
    public ButtonModel gotoBtn;
    public LabelModel openLvLab;
    public LabelModel openDaysLab;
    public GameObject finishLab;
    public LabelModel overLab;

    public LabelModel countDownLab;

    public ButtonModel openTimeBtn;
    public ButtonModel readyBtn;
    public LabelModel readyTimeLab;

    public GameObject activityMask;

    public UISprite openTimeBtnSp;

    /// <summary>
    /// Cached by DoUpdateView for the state helpers and Update, which read it instead of the datum.
    /// </summary>
    private PlayerActivityModel model;

    private QualityFrame mFrame;

    public CommonAddItemBase consumeItem;
    public GameObject addParent;

    private static int gQualityType = 0;

    protected override void Awake()
    {
        base.Awake();

        // Any package change redraws the whole row, including the consume widget.
        PackageService.mPackageItemModelSet.onDataChangeEvts += Refresh;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();

        PackageService.mPackageItemModelSet.onDataChangeEvts -= Refresh;
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        model = datumAs<PlayerActivityModel>();

        if (model != null)
        {
            // The consume widget is rebuilt every update, but its parent is only visible when
            // consumeId is above 0.
            SetGameObjectState(addParent, model.consumeId > 0);
            SetAdd(model);

            recommend.gameObject.SetActive(model.recommendIcon);
            mTimeLimit.gameObject.SetActive(model.xianshiIcon);
            week.gameObject.SetActive(model.zhouchangIcon);
            SetGameObjectState(openDaysLab, !model.isOpenAtToday && !model.isOpen && model.isOpenForSelf);
            // Text 260019 is used when exactly one day remains and 260018 otherwise, both fed the
            // day count.
            SetLabelData(openDaysLab, model.remainDaysOpenActivity.Equals(1) ? 260019 : 260018, new List<object>() { model.remainDaysOpenActivity });

            cfgId = model.cfgId;

            UIService.SetIcon(activityIcon, model.icon);
            nameLab.SetText(model.nameText);
            // Above 10000 the count uses text 260002 with no numbers; otherwise it shows the used
            // count and the larger of curMaxCount and maxCount, e.g. used 2, curMaxCount 3,
            // maxCount 5 gives 2 and 5.
            if (model.ActivityMaxCountAddVip > 10000)
            {
                countLab.SetText(260002);
            }
            else
            {
                countLab.SetText(260001, new List<object>() { model.usedCount, Mathf.Max((float)model.curMaxCount, model.maxCount) });
            }
            activityPointTitleLab.gameObject.SetActive(model.maxActive != 0);
            if (model.maxActive != 0)
            {
                activityPointLab.SetText(260004, new List<object>() { model.getedActive, model.maxActive });
            }

            // The reset must run before the state branches below, which mostly only switch widgets
            // on.
            ReserState();

            // Provisional mask for activities neither open today nor open now; the state helpers
            // below may turn it on again.
            activityMask.SetActive(!model.isOpenAtToday && !model.isOpen);

            // Order matters: open beats time-limited, which beats finished; a player below the
            // show level gets the same locked look as one below the open level.
            if (model.isReachShowLevel)
            {
                mTimeLimit.gameObject.SetActive(model.xianshiIcon);

                if (model.isOpenForSelf)
                {
                    if (model.isOpen)
                    {
                        gotoBtn.gameObject.SetActive(true);

                        // The go button carries the model so ActivityWin.OnClickGotoBtn can run
                        // its commands.
                        gotoBtn.datum = model;
                    }
                    else if (model.isTimeLimit)
                    {
                        UpdateAsLimitTime();
                    }
                    else if (model.isFinish)
                    {
                        UpdateAsFinished();
                    }
                    else
                    {
                        UpdateAsNotOpen();
                    }
                }
                else
                {
                    UpdateAsNotReachOpenLevel();
                }
            }
            else
            {
                UpdateAsNotReachShowLevel();
            }

        }
    }

    private void SetAdd(PlayerActivityModel model)
    {
        GameObject modulePrefab = ResourcesService.LoadUI<GameObject>(model.consume_prefab);
        // Existing children are destroyed first so each refresh leaves a single consume widget.
        NGUITools.DestroyChildren(addParent.transform);
        GameObject module = UIService.AddObject(addParent, modulePrefab);
        if (module != null)
        {
            consumeItem = module.GetComponent<CommonAddItemBase>();
            if (consumeItem != null)
            {
                consumeItem.InitId(model.consumeId);
            }
        }
    }

    private void ReserState()
    {
        activityMask.SetActive(false);

        openLvLab.gameObject.SetActive(false);
        overLab.gameObject.SetActive(false);
        finishLab.SetActive(false);
        gotoBtn.gameObject.SetActive(false);

        openTimeBtn.gameObject.SetActive(false);
        readyBtn.gameObject.SetActive(false);
        countDownLab.gameObject.SetActive(false);

        // Without a quality definition the quality frame keeps whatever it showed before.
        if (model.qualityDef != null)
        {
            qualityIcon.spriteName = model.qualityDef.stdQuaBox;
            if (mFrame == null)
            {
                mFrame = new QualityFrame() { quaIcon = qualityIcon };
            }
            mFrame.UpdateQuality(gQualityType, model.qualityIcon);
        }
    }

    private void UpdateAsNotReachShowLevel()
    {
        UpdateAsNotReachOpenLevel();
    }

    private void UpdateAsNotReachOpenLevel()
    {
        activityMask.SetActive(true);
        openLvLab.gameObject.SetActive(true);
        openLvLab.SetTextByParam(new List<object>() { model.openLevel });

    }

    private void UpdateAsNotOpen()
    {
        activityMask.SetActive(true);
        // The over label is shown only when isOpenAtToday is true, while the mask is always on.
        overLab.gameObject.SetActive(model.isOpenAtToday);

    }

    private void UpdateAsFinished()
    {
        activityMask.SetActive(true);
        finishLab.SetActive(true);

    }

    private void UpdateAsLimitTime()
    {
        // A finished time-limited activity shows as finished regardless of its open state.
        if (model.isFinish)
        {
            UpdateAsFinished();
        }
        else
        {
            switch (model.GetModelNotOpenState)
            {
                case OpenState.WaitToReady:   
                    {
                        // Without an open time string the row falls back to the plain not-open
                        // look.
                        if (model.openTimeStr == string.Empty)
                        {
                            UpdateAsNotOpen();
                        }
                        else
                        {
                            openTimeBtn.gameObject.SetActive(true);
                            // Only the part before '~' is shown, e.g. 10:00~12:00 becomes 10:00.
                            SetLabelData(openTimeLab, model.openTimeStr.Split('~')[0]);
                            SetWidgetGrey(openTimeBtnSp, true);
                            activityMask.SetActive(true);
                        }
                    }
                    break;
                // Ready shows the ready button and a countdown label that Update fills each frame.
                case OpenState.Ready:
                    readyBtn.gameObject.SetActive(true);
                    countDownLab.gameObject.SetActive(true);
                    break;

                // Other states leave the widgets as ReserState left them.
                default:
                    break;
            }
        }
    }

    private void Update()
    {
        // Runs each frame while a time-limited activity is ready, updating the countdown.
        if (model != null && model.isTimeLimit && model.GetModelNotOpenState == OpenState.Ready)
        {
            long remainTime = model.GetRemainTime();

            if (remainTime > 0)
            {
                SetLabelData(countDownLab, TimerService.FormatIntervalTime(remainTime));
            }
            else
            {
                // At zero, rows not open for the player stay as they are; otherwise the ready
                // widgets are swapped for the go button, over label, mask and finish label
                // according to the model's current flags.
                if (model.isOpenForSelf)
                {
                    readyBtn.gameObject.SetActive(false);
                    countDownLab.gameObject.SetActive(false);

                    gotoBtn.gameObject.SetActive(model.isOpen);

                    overLab.gameObject.SetActive(model.isOver || model.isNotOpen);
                    activityMask.SetActive(model.isOver || model.isNotOpen);
                    finishLab.SetActive(model.isFinish);
                    gotoBtn.datum = model;
                }
            }
        }
    }

    #region Event handler
    protected override void OnClick()
    {
        base.OnClick();

        // Opens the activity info window for this row's cfgId.
        UIDefWinService.OpenActivityInfoWin(datum.cfgId);
    }

    public void OnClickReadyBtn()
    {
        Intent intent = new Intent(null, Singleton<UIDefCfg>.instance.stActivityWinId);
        WindowModel win = UIService.OpenWindow(intent);

        // The datum is assigned after opening, so the opened window only sees it once this line
        // runs.
        if (win != null)
        {
            win.datum = datum;
        }
    }
    #endregion

}
