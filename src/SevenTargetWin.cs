/*
 * Drives the seven-day target window. Awake caches the target constants and hooks UpdateProcess to
 * changes in the seven-aim model set, Start fills each day item from TargetService, and OnOpen
 * selects a day, asks the server for the current day and award state, and loads the overall aim.
 * That aim, mSevenAimModel, is the shared state every refresh reads, and until OnOpen finds one,
 * UpdateProcess and UpdateTotalAim do nothing. Its state picks which of the locked, claim-button
 * and claimed widgets shows. A successful claim marks it committed and closes the window, and drag
 * events turn the reward preview.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 七天目标窗口
/// </summary>
public class SevenTargetWin : WindowModel
{
    /// <summary>
    /// 天
    /// </summary>
    public LabelModel dayLabel;
    /// <summary>
    /// 领取整目标奖励
    /// </summary>
    public ButtonModel getTotalAwardBtn;
    /// <summary>
    /// 不可领取
    /// </summary>
    public GameObject cantGetGo;
    /// <summary>
    /// 已领取奖励
    /// </summary>
    public GameObject hadGetGo;
    /// <summary>
    /// 进度条
    /// </summary>
    public ProgressView progress;
    /// <summary>
    /// progress label
    /// </summary>
    public GameObject progressLab;
    /// <summary>
    /// 七天目标脚本适配器
    /// </summary>
    public List<SevenTargetItemView> sevenTargetItemList;
    /// <summary>
    /// objIcon
    /// </summary>
    public UISprite objIcon;
    /// <summary>
    /// previewTarget
    /// </summary>
    public UISprite previewTarget;
    /// <summary>
    /// previewParent
    /// </summary>
    public Transform previewParent;
    /// <summary>
    /// preview scene model
    /// </summary>
    private PreviewNewModel mScenePreviewModel;
    private bool isGetTotalAward;
    /// <summary>
    /// The overall aim is the first entry of TargetService.GetAimListByDay(0, 0); if that call
    /// returns nothing, the aim from the previous open is kept.
    /// </summary>
    private SevenAimModel mSevenAimModel;
    private TargetConst mTargetConst;

    protected override void Awake()
    {
        base.Awake();
        mTargetConst = ConstantService.targetConst;
        // Removed again in DoOnDestroy; any change that arrives before OnOpen has set
        // mSevenAimModel returns early.
        SetService.gSevenAimModelSet.onDataChangeEvts += UpdateProcess;
    }

    protected override void Start()
    {
        base.Start();
        // Day items get their data only here; later data changes reach the progress bar through
        // UpdateProcess, not the items.
        UpdateTargetItem();
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        SetService.gSevenAimModelSet.onDataChangeEvts -= UpdateProcess;
    }

    /// <summary>
    /// 打开时执行
    /// </summary>
    private void OnOpen()
    {
        // Picks the day item to select on open: the item before the first day still locked (the
        // role's current day), or the last item when none is locked.
        List<SevenTargetModel> aimList = TargetService.GetAllSevenTarget();
        for (int i = 0, len = aimList.Count; i < len; i++)
        {
            if (aimList[i].currType == SevenTargetType.unlocking)
            {
                // When the very first day is still locked, no item is clicked.
                if (i - 1 >= 0)
                {
                    sevenTargetItemList[i - 1].SimulationClickMast();
                }
                break;
            }
            else
            {
                if (i == len - 1)
                {
                    sevenTargetItemList[i].SimulationClickMast();
                }
            }
        }
        // The day number and the award flag arrive in AimInfoCB, not as a return value of this
        // call.
        GameFacade.QuestSevenAimInfo(AimInfoCB);
        List<SevenAimModel> list = TargetService.GetAimListByDay(0, 0);
        if (list != null && list.Count > 0)
        {
            mSevenAimModel = list[0];
        }
        if (mSevenAimModel != null)
        {
            // The preview scene is built once and reused by later opens; only the NPC it shows is
            // swapped.
            if (mScenePreviewModel == null)
            {
                mScenePreviewModel = PreviewNewService.CreatePreviewScene(mTargetConst.previewCfgId, previewTarget, previewParent);
            }
            if (mScenePreviewModel != null)
            {
                mScenePreviewModel.ChangeNPC(mSevenAimModel.rewardObj);
            }
            objIcon.spriteName = mSevenAimModel.icon;
        }

        UpdateTotalAim();
    }

    /// <summary>
    /// 获取信息的回调
    /// </summary>
    /// <param name="day">第几天</param>
    /// <param name="isGetAward">奖励是否领取</param>
    private void AimInfoCB(int day, bool isGetAward)
    {
        // Unity's overloaded equality makes a destroyed window compare equal to null, so a reply
        // that arrives after the window is gone is dropped here.
        if (this == null)
        {
            return;
        }
        dayLabel.SetTextByParam(new List<object>() { day });
        isGetTotalAward = isGetAward;
        UpdateProcess();
    }

    /// <summary>
    /// 更新每天目标
    /// </summary>
    private void UpdateTargetItem()
    {
        if (sevenTargetItemList != null)
        {
            List<SevenTargetModel> aimState = TargetService.GetAllSevenTarget();
            for (int i = 0, len = sevenTargetItemList.Count; i < len; i++)
            {
                // Item i takes target i, so the service list must hold at least as many entries as
                // there are item views.
                sevenTargetItemList[i].datum = aimState[i];
            }
        }
    }

    /// <summary>
    /// 更新进度
    /// </summary>
    private void UpdateProcess()
    {
        if (mSevenAimModel == null)
        {
            return;
        }
        // The aim's current min and max are read again on each data change, then the bar is
        // redrawn.
        progress.SetValue(mSevenAimModel.processMin, mSevenAimModel.processMax);
        progress.DisplayValue();
        UpdateTotalAim();
    }

    /// <summary>
    /// 更新7日目标
    /// </summary>
    private void UpdateTotalAim()
    {
        if (mSevenAimModel != null)
        {
            // For underway, finished and committed, exactly one of the three widgets shows. For
            // example, finished shows only the claim button and keeps the progress label, while
            // committed shows the claimed mark and hides the label.
            SetGameObjectState(cantGetGo, mSevenAimModel.sevenAnimType == SevenAimType.underway);
            SetGameObjectState(getTotalAwardBtn, mSevenAimModel.sevenAnimType == SevenAimType.finished);
            SetGameObjectState(hadGetGo, mSevenAimModel.sevenAnimType == SevenAimType.committed);
            SetGameObjectState(progressLab, mSevenAimModel.sevenAnimType != SevenAimType.committed);
        }
    }

    /// <summary>
    /// 领取大目标奖励
    /// </summary>
    /// <param name="btn"></param>
    private void GetClickTotalTargetGift(ButtonModel btn)
    {
        GameFacade.QuestGetSevenAimAward(mSevenAimModel.cfgId, GetTotalCB);
    }

    /// <summary>
    /// 获取大目标奖励返回
    /// </summary>
    /// <param name="error"></param>
    private void GetTotalCB(int error)
    {
        // Zero means success, and the aim is marked committed locally before the window closes.
        // Any other code is shown as a text id.
        if (error == 0)
        {
            mSevenAimModel.SetAimType(SevenAimType.committed);
            CloseSelf();
        }
        else
        {
            UIDefWinService.ShowPopHintByTextId(error);
        }
    }

		//拖动开始时调用
		private void OnDragStart() {
			// The drag handlers forward to the preview and do nothing until OnOpen has created it.
			if (mScenePreviewModel != null) {
				mScenePreviewModel.DragBegin();
			}
		}
		//拖动时调用
		private void OnDrag( Vector2 delta ) {
			if (mScenePreviewModel != null) {
				mScenePreviewModel.Drag(delta);
			}
		}
		//拖动结束后调用
		private void OnDragEnd() {
			if (mScenePreviewModel != null) {
				mScenePreviewModel.DragEnd();
			}
		}
}
