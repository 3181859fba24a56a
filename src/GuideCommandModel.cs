/*
 * Guide steps that find a UI element, highlight or open it through GuideService, and decide when
 * the step is done. Most commands find their target from the top window in one of three ways: as a
 * widget by id, as a child picked by datum config id or index, or from the shared
 * GuideService.currFindUI slot. The find commands fill that slot and PointStaticUICmd reads it, so
 * find steps must run first. The pointer commands mostly require the target to be active in the
 * hierarchy with finalAlpha above zero, and record success in waited. Commands that override
 * CreateCompleteCondition return a condition polled through MoveNext, which retries Execute while
 * waitTime lasts and calls rootCond.Execute once its event, timer or visibility rule is met.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;

/// <summary>
/// Points at one item inside the widgetId panel of the top window, chosen by its datum config id
/// itemCfgId; the paired condition is what ends the step.
/// </summary>
[ModelUniq(803)]
public class PointWinByIdCmd : GuideBaseAutoCmd {
    [ModelFieldUniq(1)]
    public string pointType;
    [ModelFieldUniq(2)]
    public int txtId;
    [ModelFieldUniq(3)]
    public int itemCfgId;
    [ModelFieldUniq(4)]
    public int effectType;
    [ModelFieldUniq(5)]
    public bool exclusive;
    [ModelFieldUniq(6)]
    public bool hideToComplete; //完成指引是否主动隐藏指引 false主动隐藏 true关闭界面隐藏

    /// <summary>
    /// Called from Unexecute, so removing the step hides the pointer whether or not Execute ever
    /// managed to show it.
    /// </summary>
    void OnCompleted() {
        GuideService.HidePointWidget();
    }

    public override void Execute() {
        base.Execute();
        if (UIService.topWindow != null) {
            // The panel is looked up only while a top window is open; the checks below decide
            // whether anything is pointed at.
            uvmb = UIService.topWindow.FindWidget(widgetId);
        }
        targetUI = UIService.GetViewModelByDatumCfgId(uvmb, itemCfgId);
        // Panel and item must both exist and the item must be active and not fully transparent; if
        // any check fails, waited is not set here, so a condition that retries Execute will try
        // again on a later poll.
        if (uvmb != null && targetUI != null && targetUI.gameObject.activeInHierarchy && targetUI.widget.finalAlpha > 0) {
            GuideService.PointWidget(targetUI, pointType, txtId, exclusive, effectType, hideToComplete);
            waited = true;
        }
    }

    public override void Unexecute() {
        base.Unexecute();
        OnCompleted();
    }

    /// <summary>
    /// A new PointCond is created on every call and linked back to this command through rootCmd.
    /// </summary>
    public override ConditionModelBase CreateCompleteCondition() {
        var cond = new PointCond();
        cond.rootCmd = this;
        return cond;
    }
}

[ModelUniq(804)]
public class HintWinCmd : GuideBaseAutoCmd {

}

/// <summary>
/// Same flow as PointWinByIdCmd, except the item inside the widgetId panel is chosen by position
/// through UIService.GetViewModelByIndex.
/// </summary>
[ModelUniq(805)]
public class HintWinByIdxCmd : GuideBaseAutoCmd {
    [ModelFieldUniq(1)]
    public string pointType;
    [ModelFieldUniq(2)]
    public int txtId;
    [ModelFieldUniq(3)]
    public int index;
    [ModelFieldUniq(4)]
    public int effectType;
    [ModelFieldUniq(5)]
    public bool exclusive;
    [ModelFieldUniq(6)]
    public bool hideToComplete; //完成指引是否主动隐藏指引 false主动隐藏 true关闭界面隐藏

    void OnCompleted() {
        GuideService.HidePointWidget();
    }

    public override void Execute() {
        base.Execute();
        if (UIService.topWindow != null) {
            uvmb = UIService.topWindow.FindWidget(widgetId);
        }
        targetUI = UIService.GetViewModelByIndex(uvmb, index);
        if (uvmb != null && targetUI != null && targetUI.gameObject.activeInHierarchy && targetUI.widget.finalAlpha > 0) {
            GuideService.PointWidget(targetUI, pointType, txtId, exclusive, effectType, hideToComplete);
            waited = true;
        }
    }

    public override void Unexecute() {
        base.Unexecute();
        OnCompleted();
    }

    public override ConditionModelBase CreateCompleteCondition() {
        var cond = new PointCond();
        cond.rootCmd = this;
        return cond;
    }
}

[ModelUniq(806)]
public class HintWinByIdCmd : GuideBaseAutoCmd {
    [ModelFieldUniq(1)]
    public int itemId;
}

/// <summary>
/// Completion condition for the FuncOpen commands: it finishes when GuideService raises
/// onNewFuncShowedEvt, and stops polling if the command never runs before waitTime is spent.
/// </summary>
public class FuncOpenCond : GuideBaseCond {
    bool completed;
    /// <summary>
    /// Sets completed before asking rootCond to evaluate, so DoExecute already reports true during
    /// that evaluation.
    /// </summary>
    void OnCompleted() {
        completed = true;
        rootCond.Execute();
    }

	protected override void DoInit()
	{
        base.DoInit();
        // Paired with the unsubscribe in DoFinal; without it the event would keep calling a
        // finalised condition.
        GuideService.onNewFuncShowedEvt += OnCompleted;
    }

	protected override void DoFinal()
	{
        base.DoFinal();
        GuideService.onNewFuncShowedEvt -= OnCompleted;
	}

	protected override bool DoExecute() {
        return completed;
    }

	/// <summary>
	/// While the command has not placed its target and time remains, each poll spends
	/// Time.deltaTime and retries Execute. Example: waitTime 0.05 with 0.02 s frames goes 0.03,
	/// 0.01, -0.01 over three retries, and the next poll skips this branch.
	/// </summary>
	public override bool MoveNext()
	{
        if (!rootCmd.waited && waitTime >= 0) {
            waitTime -= Time.deltaTime;
            rootCmd.Execute();
            return base.MoveNext();
        }

        // A negative waitTime returns false even if the last retry set waited, since that retry
        // can run in the same poll that pushed waitTime below zero.
        if (waitTime < 0) {
            return false;
        }
        return base.MoveNext();
	}
}

[ModelUniq(807)]
//打开功能
public class FuncOpenCmd : GuideBaseAutoCmd {
    [ModelFieldUniq(1)]
    public int funcId;

    public override void Execute() {
        base.Execute();
        // Unlike the pointer commands, FuncOpen is called as soon as the widget is found, without
        // checking that it is active or visible.
        if (UIService.topWindow) {
            targetUI = UIService.topWindow.FindWidget(widgetId);
        }
        if (targetUI != null) {
            GuideService.FuncOpen(targetUI, funcId);
            waited = true;
        }
    }

    public override ConditionModelBase CreateCompleteCondition() {
        var cond = new FuncOpenCond();
        cond.rootCmd = this;
        return cond;
    }
}


/// <summary>
/// Completion condition for the WidgetEnablePoint commands: it finishes when the command's targetUI
/// is present and visible, or when its widgetId panel is missing or inactive.
/// </summary>
public class WidgetEnableCond : GuideBaseCond {
    bool doClick;
    /// <summary>
    /// doClick is never cleared here, so once set DoExecute keeps returning true.
    /// </summary>
    void OnCompleted() {
        doClick = true;
        rootCond.Execute();
    }

	protected override bool DoExecute() {
        return doClick;
    }

    //开启指引后的完成条件，跟widgetId面板中，喝可被点击的ui相关，1检测可被点击ui是否被消除 2检测widgetId面板被消除
    public override bool MoveNext()
	{
        //检测可被点击ui是否被消除
        if (rootCmd.targetUI != null && rootCmd.targetUI.gameObject.activeInHierarchy && rootCmd.targetUI.widget.finalAlpha > 0) {
            OnCompleted();
            return base.MoveNext();
        }
        // Coming after the visibility check, this retry branch never delays completion: a target
        // that is already visible ends the step even if no pointer was ever placed.
        if (!rootCmd.waited && waitTime >= 0) {
            waitTime -= Time.deltaTime;
            rootCmd.Execute();
            return base.MoveNext();
        }
        //检测widgetId面板被消除
        if (rootCmd.uvmb == null || !rootCmd.uvmb.gameObject.activeInHierarchy) {
            // Reached only after a successful Execute or once waitTime is negative; a uvmb that
            // was never found also counts as the panel having gone.
            OnCompleted();
        }
        return base.MoveNext();
	}
}

/// <summary>
/// Points at the widgetId panel only while the targetWidgetId widget is missing, inactive or fully
/// transparent; once the target shows, nothing new is pointed at and WidgetEnableCond ends the
/// step.
/// </summary>
[ModelUniq(808)]
public class WidgetEnablePointCmd : GuideBaseAutoCmd {
    [ModelFieldUniq(1)]
    public string pointType;
    [ModelFieldUniq(2)]
    public int txtId;
    [ModelFieldUniq(3)]
    public int targetWidgetId;
    [ModelFieldUniq(4)]
    public int effectType;
    [ModelFieldUniq(5)]
    public bool exclusive;
    [ModelFieldUniq(6)]
    public bool hideToComplete; //完成指引是否主动隐藏指引 false主动隐藏 true关闭界面隐藏

    void OnCompleted() {
        GuideService.HidePointWidget();
    }

    public override void Execute() {
        base.Execute();
        if (UIService.topWindow != null) {
            uvmb = UIService.topWindow.FindWidget(widgetId);
            targetUI = UIService.topWindow.FindWidget(targetWidgetId);
        }
        if (targetUI == null || !targetUI.gameObject.activeInHierarchy || targetUI.widget.finalAlpha == 0) {//targetUI内容消失则点widgetId
            if (uvmb != null && uvmb.gameObject.activeInHierarchy) {
                GuideService.PointWidget(uvmb, pointType, txtId, exclusive, effectType, hideToComplete);
                waited = true;
            }
        }
    }

    public override void Unexecute() {
        base.Unexecute();
        OnCompleted();
    }

    public override ConditionModelBase CreateCompleteCondition() {
        var cond = new WidgetEnableCond();
        cond.rootCmd = this;
        return cond;
    }
}

//通过equipI筛选container内cfgId相同的itemUI,然后点击窗口并高亮
[ModelUniq(809)]
public class PointEquipCmd : GuideBaseAutoCmd {
    [ModelFieldUniq(1)]
    public string pointType;
    [ModelFieldUniq(2)]
    public int txtId;
    [ModelFieldUniq(3)] //职业,配置表Id内容,职业,配置表Id
    public string equipStr;
    [ModelFieldUniq(4)]
    public int effectType;
    [ModelFieldUniq(5)]
    public bool exclusive;
    [ModelFieldUniq(6)]
    public bool hideToComplete; //完成指引是否主动隐藏指引 false主动隐藏 true关闭界面隐藏

    /// <summary>
    /// Config id chosen for the player's career in DoInit and searched for in Execute; it stays at
    /// its default when no career in equipStr matches.
    /// </summary>
    private int equipCfgId;

    void OnCompleted() {
        GuideService.HidePointWidget();
    }

    protected override void DoInit() {
        base.DoInit();
        // equipStr is read as comma-separated career, config id pairs, and the entry after the
        // first one equal to ZoneObjectService.selfCareer is taken. Example: "1,5001,2,5002" with
        // career 2 misses at i=0 and i=1, matches at i=2 and sets equipCfgId to 5002.
        var arr = equipStr.Split(',');
        for (int i = 0, length = arr.Length; i < length; i++) {
            if (ZoneObjectService.selfCareer == int.Parse(arr[i])) {
                equipCfgId = int.Parse(arr[i + 1]);
                break;
            }
        }
    }

    public override void Execute() {
        base.Execute();
        if (UIService.topWindow != null) {
            uvmb = UIService.topWindow.FindWidget(widgetId);
        }
        // Unlike PointWinByIdCmd, the pointer below depends only on the found item, not on uvmb
        // being non-null.
        targetUI = UIService.GetViewModelByDatumCfgId(uvmb, equipCfgId);
        if (targetUI != null && targetUI.gameObject.activeInHierarchy && targetUI.widget.finalAlpha > 0) {
            GuideService.PointWidget(targetUI, pointType, txtId, exclusive, effectType, hideToComplete);
            waited = true;
        }
    }

    public override void Unexecute() {
        base.Unexecute();
        OnCompleted();
    }

    public override ConditionModelBase CreateCompleteCondition() {
        var cond = new PointCond();
        cond.rootCmd = this;
        return cond;
    }
}   

/// <summary>
/// Points directly at the targetWidgetId widget of the top window; Execute does not read widgetId.
/// </summary>
[ModelUniq(810)]
public class SpecialPointCmd : GuideBaseAutoCmd {
    [ModelFieldUniq(1)]
    public string pointType;
    [ModelFieldUniq(2)]
    public int txtId;
    [ModelFieldUniq(3)]
    public int targetWidgetId;
    [ModelFieldUniq(4)]
    public int effectType;
    [ModelFieldUniq(5)]
    public bool exclusive;
    [ModelFieldUniq(6)]
    public bool hideToComplete; //完成指引是否主动隐藏指引 false主动隐藏 true关闭界面隐藏

    void OnCompleted() {
        GuideService.HidePointWidget();
    }

    protected override void DoInit() {
        base.DoInit();
    }

    public override void Execute() {
        base.Execute();
        if (UIService.topWindow != null) {
            targetUI = UIService.topWindow.FindWidget(targetWidgetId);
        }
        if (targetUI != null && targetUI.gameObject.activeInHierarchy && targetUI.widget.finalAlpha > 0) {
            GuideService.PointWidget(targetUI, pointType, txtId, exclusive, effectType, hideToComplete);
            waited = true;
        }
    }

    public override void Unexecute() {
        base.Unexecute();
        OnCompleted();
    }

    public override ConditionModelBase CreateCompleteCondition() {
        var cond = new PointCond();
        cond.rootCmd = this;
        return cond;
    }
}

/// <summary>
/// Completes on whichever comes first: time seconds passing in a coroutine started in DoInit, or
/// the targetWidgetId widget becoming active and visible. It reads no rootCmd, and GuideWaitCmd
/// assigns none.
/// </summary>
public class GuideWaitCond : GuideBaseCond {
    public float time;
    public int targetWidgetId;
    bool mWaited;
    /// <summary>
    /// Kept so DoFinal can stop a wait that is still pending.
    /// </summary>
    Coroutine mCo;
    /// <summary>
    /// Cached once found; MoveNext looks the widget up again only while this is null, and DoFinal
    /// clears it.
    /// </summary>
    UIViewModelBase uvmb;

    IEnumerator DoWaitCo() {
        yield return new WaitForSeconds(time);
        mWaited = true;
        rootCond.Execute();
    }

    protected override void DoInit() {
        base.DoInit();
        // Runs on TaskService.instance, so the wait continues until it ends or DoFinal stops it.
        mCo = TaskService.instance.StartCoroutine(DoWaitCo());
    }

    protected override void DoFinal() {
        if (mCo != null) {
            TaskService.instance.StopCoroutine(mCo);
        }
        uvmb = null;
        base.DoFinal();
    }

    protected override bool DoExecute() {
        return mWaited;
    }

    public override bool MoveNext()
    {
        if (uvmb == null && UIService.topWindow != null) {
            uvmb = UIService.topWindow.FindWidget(targetWidgetId);
        }
        // Lets the step end before the timer when the watched widget is already on screen.
        if (uvmb != null && uvmb.gameObject.activeInHierarchy && uvmb.widget.finalAlpha > 0) {
            mWaited = true;
            rootCond.Execute();
        }
        return base.MoveNext();
    }
}

[ModelUniq(811)]
public class GuideWaitCmd : GuideBaseAutoCmd {
    [ModelFieldUniq(1)]
    public float time;

    /// <summary>
    /// Builds the wait from this step's widgetId and time, so the step ends after the delay or
    /// earlier when that widget appears.
    /// </summary>
    public override ConditionModelBase CreateCompleteCondition() {
        var cond = new GuideWaitCond();
        cond.targetWidgetId = widgetId;
        cond.time = time;
        return cond;
    }
}

[ModelUniq(812)]
public class GuideCloseUICmd : GuideBaseAutoCmd {
    [ModelFieldUniq(1)] //关闭界面的Id
    public int closeUIId;

    protected override void DoExecute() {
        base.DoExecute();
        UIService.CloseWindow(closeUIId);
    }

    protected override void DoFinal() {
    }

}
public class GuideSceneTriggerCond : GuideBaseCond {
    public int triggerId;
    bool completed;
    /// <summary>
    /// Events for other trigger ids are ignored; MoveNext also calls this with triggerId to force
    /// completion.
    /// </summary>
    void onEnterTrigger(int id) {
        if (triggerId == id) {
            completed = true;
            rootCond.Execute();
        }
    }

	protected override void DoInit()
	{
        base.DoInit();
        // Paired with the unsubscribe in DoFinal so LevelService stops calling a finalised
        // condition.
        LevelService.onEnterTriggerEvt += onEnterTrigger;
	}

	protected override bool DoExecute() {
        return completed;
    }

	protected override void DoFinal()
	{
        base.DoFinal();
        LevelService.onEnterTriggerEvt -= onEnterTrigger;
	}

	/// <summary>
	/// Retries the command like FuncOpenCond, then keeps watching the highlighted UI after the
	/// pointer has been placed.
	/// </summary>
	public override bool MoveNext()
    {
        if (!rootCmd.waited && waitTime >= 0) {
            waitTime -= Time.deltaTime;
            rootCmd.Execute();
            return base.MoveNext();
        }
            //完成条件中 面板没有高亮节点 waittime <0
        if (rootCmd.targetUI == null || !rootCmd.targetUI.gameObject.activeInHierarchy || rootCmd.targetUI.widget.finalAlpha == 0) {
            if (waitTime < 0) {
                // Retries are spent and the target is still missing, so the step completes without
                // waiting for the player to enter the trigger.
                onEnterTrigger(triggerId);
            }
            else if (rootCmd.waited) {
                // The target vanished after being pointed at: the pointer is hidden, waited is
                // cleared and waitTime reloaded so the retry branch resumes. Example: with 0.2 s
                // frames waitTime goes 0.3, 0.1, -0.1; if the target is still gone, the next poll
                // completes the step.
                GuideService.HidePointWidget();
                rootCmd.waited = false;
                waitTime = 0.5f;//在页面高亮实体消失后0.5s再次开启实体高亮
                rootCmd.Execute();
            }
        }
        return base.MoveNext();
    }
}

/// <summary>
/// Shows both a finger and the pointer on the widgetId widget; the step ends when the player enters
/// triggerId, and Unexecute hides both overlays.
/// </summary>
[ModelUniq(813)]
public class GuideSceneTriggerCmd : GuideBaseAutoCmd {
    [ModelFieldUniq(1)]
    public string pointType;
    [ModelFieldUniq(2)]
    public int txtId;
    [ModelFieldUniq(3)]
    public int effectType;
    [ModelFieldUniq(4)]
    public int triggerId;
    [ModelFieldUniq(5)]
    public bool exclusive;
    [ModelFieldUniq(6)]
    public bool hideToComplete; //完成指引是否主动隐藏指引 false主动隐藏 true关闭界面隐藏

    void OnCompleted() {
        GuideService.HideFinger();
        GuideService.HidePointWidget();
    }
    public override void Execute() {
        base.Execute();
        if (UIService.topWindow != null) {
            targetUI = UIService.topWindow.FindWidget(widgetId);
        }
        if (targetUI != null && targetUI.gameObject.activeInHierarchy && targetUI.widget.finalAlpha > 0) {
            GuideService.ShowFinger(targetUI);
            GuideService.PointWidget(targetUI, pointType, txtId, exclusive, effectType, hideToComplete);
            waited = true;
        }
    }

    public override void Unexecute() {
        base.Unexecute();
        OnCompleted();
    }

    public override ConditionModelBase CreateCompleteCondition() {
        var cond = new GuideSceneTriggerCond();
        cond.triggerId = triggerId;
        cond.rootCmd = this;
        return cond;
    }
}

/// <summary>
/// Like FuncOpenCmd, but the target is the item with datum config id itemCfgId inside the widgetId
/// panel, again with no active or visibility check.
/// </summary>
[ModelUniq(814)]
public class FuncOpenByIdxCmd : GuideBaseAutoCmd {
    [ModelFieldUniq(1)]
    public int funcId;
    [ModelFieldUniq(2)]
    public int itemCfgId;

    public override void Execute() {
        base.Execute();
        if (UIService.topWindow != null) {
            uvmb = UIService.topWindow.FindWidget(widgetId);
        }
        targetUI = UIService.GetViewModelByDatumCfgId(uvmb, itemCfgId);
        if (targetUI != null) {
            GuideService.FuncOpen(targetUI, funcId);
            waited = true;
        }
    }

    public override ConditionModelBase CreateCompleteCondition() {
        var cond = new FuncOpenCond();
        cond.rootCmd = this;
        return cond;
    }
}

/// <summary>
/// Like WidgetEnablePointCmd, but the watched target is the item with config id itemCfgId inside
/// the targetWidgetId panel.
/// </summary>
[ModelUniq(815)]
public class WidgetEnablePointByIdxCmd : GuideBaseAutoCmd {
    [ModelFieldUniq(1)]
    public string pointType;
    [ModelFieldUniq(2)]
    public int txtId;
    [ModelFieldUniq(3)]
    public int targetWidgetId;
    [ModelFieldUniq(4)]
    public int effectType;
    [ModelFieldUniq(5)]
    public int itemCfgId;
    [ModelFieldUniq(6)]
    public bool exclusive;
    [ModelFieldUniq(7)]
    //完成指引是否主动隐藏指引 false主动(点击目标隐藏)隐藏 true(打开需要指引界面就做出指引)关闭界面隐藏
    //如果是true 需要将该指引界面ShowAfter加入该指引响应对应的指引界面ID
    public bool hideToComplete;

    void OnCompleted() {
        GuideService.HidePointWidget();
    }

    public override void Execute() {
        base.Execute();
        // The targetWidgetId panel is kept only in this local; only the item found inside it is
        // stored in targetUI for WidgetEnableCond to watch.
        UIViewModelBase tmpSpecial = null;
        if (UIService.topWindow != null) {
            uvmb = UIService.topWindow.FindWidget(widgetId);
            tmpSpecial = UIService.topWindow.FindWidget(targetWidgetId);
        }
        targetUI = UIService.GetViewModelByDatumCfgId(tmpSpecial, itemCfgId);
        if (targetUI == null || targetUI.gameObject == null || !targetUI.gameObject.activeInHierarchy || targetUI.widget.finalAlpha == 0) {//targetUI内容消失则点widgetId
            if (uvmb != null && uvmb.gameObject.activeInHierarchy) {
                GuideService.PointWidget(uvmb, pointType, txtId, exclusive, effectType, hideToComplete);
                waited = true;
            }
        }
    }

    public override void Unexecute() {
        base.Unexecute();
        OnCompleted();
    }

    public override ConditionModelBase CreateCompleteCondition() {
        var cond = new WidgetEnableCond();
        cond.rootCmd = this;
        return cond;
    }
}

//特殊指引2,widget指引
[ModelUniq(816)]
public class Point2WinCmd : GuideBaseAutoCmd {
    [ModelFieldUniq(1)]
    public int pointType;
    [ModelFieldUniq(2)]
    public bool exclusive;
    [ModelFieldUniq(3)]
    public int txtId;
    [ModelFieldUniq(4)]
    public bool doClick;

    void OnCompleted() {
        GuideService.HidePointWidget();
    }

    /// <summary>
    /// Uses GuideService.Point2Widget, which takes an int pointType and a doClick flag in place of
    /// effectType and hideToComplete; the visibility rule matches the other pointer commands.
    /// </summary>
    public override void Execute() {
        base.Execute();
        if (UIService.topWindow != null) {
            targetUI = UIService.topWindow.FindWidget(widgetId);
        }
        if (targetUI != null && targetUI.gameObject.activeInHierarchy && targetUI.widget.finalAlpha > 0) {
            GuideService.Point2Widget(targetUI, txtId, pointType, exclusive, doClick);
            waited = true;
        }
    }

    public override void Unexecute() {
        base.Unexecute();
        OnCompleted();
    }

    public override ConditionModelBase CreateCompleteCondition() {
        var cond = new PointCond();
        cond.rootCmd = this;
        return cond;
    }
}

[ModelUniq(817)]
public class ClosePointCmd : GuideBaseAutoCmd {
    /// <summary>
    /// Hides any shown pointer as a step of its own, with no target lookup.
    /// </summary>
    protected override void DoExecute() {
        base.DoExecute();
        GuideService.HidePointWidget();
    }
}
//寻找容器中的Item--按cfgId找装备
[ModelUniq(818)]
public class FindUIInContainerCmd : GuideBaseAutoCmd {
    [ModelFieldUniq(1)]
    public int itemCfgId;
    [ModelFieldUniq(2)]
    public bool useStaticData;

    /// <summary>
    /// With useStaticData the search starts from the element an earlier find step left in
    /// GuideService.currFindUI, so lookups can be chained; otherwise it starts from the widgetId
    /// panel. The result overwrites currFindUI, and when neither branch runs the slot is left
    /// unchanged.
    /// </summary>
    protected override void DoExecute() {
        base.DoExecute();
        if (useStaticData) {
            GuideService.currFindUI = UIService.GetViewModelByDatumCfgId(GuideService.currFindUI, itemCfgId);
        }
        else if (UIService.topWindow != null) {
            uvmb = UIService.topWindow.FindWidget(widgetId);
            GuideService.currFindUI = UIService.GetViewModelByDatumCfgId(uvmb, itemCfgId);
        }
    }
}
//寻找Panel面板的子ui
[ModelUniq(819)]
public class FindUIInUIViewCmd : GuideBaseAutoCmd {
    [ModelFieldUniq(1)]
    public int cfgId;
    [ModelFieldUniq(2)]
    public bool useStaticData;

    protected override void DoExecute() {
        base.DoExecute();
        if (useStaticData && GuideService.currFindUI != null) {
            // GetComponentsInChildren with true also collects inactive objects and the root
            // itself; List.Find keeps the first with a matching cfgId, or null, and that replaces
            // currFindUI.
            var arr = GuideService.currFindUI.GetComponentsInChildren<UIViewModelBase>(true);
            var list = new List<UIViewModelBase>();
            list.AddRange(arr);
            GuideService.currFindUI = list.Find(x => x.cfgId == cfgId);
        }
        else {
            // Also reached when useStaticData is set but currFindUI is null, so the search falls
            // back to the widgetId panel.
            if (UIService.topWindow != null) {
                uvmb = UIService.topWindow.FindWidget(widgetId);
            }
            // If the panel is not found, currFindUI keeps its previous value.
            if (uvmb != null) {
                var arr = uvmb.GetComponentsInChildren<UIViewModelBase>(true);
                var list = new List<UIViewModelBase>();
                list.AddRange(arr);
                GuideService.currFindUI = list.Find(x => x.cfgId == cfgId);
            }
        }
    }
}

//指引StaticData中的静态变量GuideService.currFindUI
[ModelUniq(820)]
public class PointStaticUICmd : GuideBaseAutoCmd {
    [ModelFieldUniq(1)]
    public string pointType;
    [ModelFieldUniq(2)]
    public int txtId;
    [ModelFieldUniq(3)]
    public int effectType;
    [ModelFieldUniq(4)]
    public bool exclusive;
    [ModelFieldUniq(5)]
    public bool hideToComplete; //完成指引是否主动隐藏指引 false主动隐藏 true关闭界面隐藏

    void OnCompleted() {
        GuideService.HidePointWidget();
    }

    public override void Execute() {
        base.Execute();
        // Reads whatever the find steps last stored, so they must run before this one; a null or
        // hidden element leaves waited unset.
        targetUI = GuideService.currFindUI;
        if (targetUI != null && targetUI.gameObject.activeInHierarchy && targetUI.widget.finalAlpha > 0) {
            GuideService.PointWidget(targetUI, pointType, txtId, exclusive, effectType, hideToComplete);
            waited = true;
        }
    }

    public override void Unexecute() {
        base.Unexecute();
        OnCompleted();
    }

    public override ConditionModelBase CreateCompleteCondition() {
        var cond = new PointCond();
        cond.rootCmd = this;
        return cond;
    }
}

//播放指引语音
[ModelUniq(821)]
public class PlayGuideVoice : GuideBaseAutoCmd {
    [ModelFieldUniq(1)]
    public string voicePath;

    protected override void DoExecute() {
        base.DoExecute();
        AudioService.PlayGuideVoice(voicePath);
    }
}

/// <summary>
/// Holds only constants: string names for four controls, integer control codes from gNilCtrl to
/// gTransCtrl, and three mask values; nothing in this file reads them.
/// </summary>
public class PlayerCtrlLayer : LayerBase<PlayerCtrlStruct> {
    public const string cStand = "stand";
    public const string cMove = "move";
    public const string cUseSkill = "useSkill";
    public const string cFocusActor = "focusActor";
    public const int gNilCtrl = 0;
    public const int gStandCtrl = 1;
    public const int gMoveCtrl = 2;
    public const int gUseSkillCtrl = 3;
    public const int gFocusActorCtrl = 4;
    public const int gTransCtrl = 5;

    public const int gCommonCmdMask = 0;
    public const int gOpenWindowCmdMask = 30;
    public const int gTeamFollowForbidenMask = 60;
}
