/*
 * Shows one short-term target card and opens its detail window on click. DoUpdateView restores the
 * original atlas, sets the icon and hides the effect, then runs both the activity and the system
 * API paths. Each path returns unless targetModel is of its type, so at most one fills the labels.
 * For an activity that is ready but not yet open, a countdown timer calls WaitCompletedEvt, which
 * rewrites the description with the time left or the opened text.
 */
using UnityEngine;
using System.Collections.Generic;
public class ShortTargetView : UIViewModelBase
{
    public UISprite spriteIcon;
    public LabelModel lblName;
    public LabelModel lblDesc;
    public UIEffectModel effect;

    /// <summary>
    /// The sprite's atlas at Awake; each update restores it before setting the icon, so every icon
    /// starts from the same atlas.
    /// </summary>
    private UIAtlas mOldAtlas;

    protected override void Awake()
    {
        base.Awake();
        if (spriteIcon != null)
        {
            mOldAtlas = spriteIcon.atlas;
        }
    }

    private bool ExistsSprite(UISprite sprite, string spriteName)
    {
        return sprite != null &&
            sprite.atlas != null &&
            sprite.atlas.GetSprite(spriteName) != null;
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        ShortTargetModel data = datum as ShortTargetModel;
        if (data == null) return;

        if (spriteIcon != null && spriteIcon != null)
        {
            spriteIcon.atlas = mOldAtlas;
            UIService.SetIcon(spriteIcon, data.icon);
        }
        effect.SetState(false);
        UpdateAsActivity(data.targetModel as PlayerActivityModel);
        UpdateAsSystemAPI(data.targetModel as SystemAPIModel);
    }

    private void UpdateAsActivity(PlayerActivityModel m)
    {
        if (m == null) return;
        // Open or finished activities show the opened text; otherwise the card shows a countdown
        // or the open-time string.
        if (m.isOpen || m.isFinish)
            SetLabelData(lblDesc, UIDefCfg.instance.stOpenedTextId);
        else
        {
            List<object> ts = new List<object>();
            if (m.IsLimitReadyState)
            {
				// Clears any earlier countdown for this callback before starting one to openTime,
				// so repeated updates do not stack timers.
				TimerService.RemoveRealtimer(WaitCompletedEvt);
				TimerService.InvokeCountDownEvt((int)TimerService.GetRemaintimeByValidtime(m.openTime), null, WaitCompletedEvt);
            }
            else
            {
                ts.Add(m.openTimeStr);
				SetLabelData(lblDesc, UIDefCfg.instance.stNoOpendTextId, ts);
            }
        }
        SetLabelData(lblName, m.nameText);
    }

    private void UpdateAsSystemAPI(SystemAPIModel m)
    {
        if (m == null)
        {
            return;
        }

        List<object> ts = new List<object>();
        // Looks for an accepted RuYi activity task whose config id matches the API's award task
        // id; when that task is finished, the card shows the claim texts and turns the effect on.
        TaskModel task = TaskService.GetAcceptedMissions(new List<int>() { (int)TaskShowTypeModel.RuYiActivityTask }).Find(x => x.cfgId.Equals(m.getAwardTaskId));
        if (task != null && task.currState.Equals(TaskStateModel.TaskState.finished))
        {
            ts.Add(m.nameText.finalText);
            SetLabelData(lblName, 370082, ts);
            SetLabelData(lblDesc, 370083);
            effect.SetState(true);
        }
        else
        {
            // Open type 1 shows the required level, open type 2 the name of the unlocking task;
            // any other value leaves both labels unchanged.
            switch (m.openType)
            {
                case 1:
                    ts.Add(m.openLevel);
					SetLabelData(lblDesc, UIDefCfg.instance.stOpenLevelTextId, ts);
                    // The same argument list is cleared and reused for the name label.
                    ts.Clear();
                    ts.Add(m.nameText.finalText);
					SetLabelData(lblName, UIDefCfg.instance.stOpenSystemNameTextId, ts);
                    break;
                case 2:
                    // Looks up the task's name text id, passing 0 as the second argument.
                    int descId = CfgService.gTaskModelCSVCfgLoader.GetnameIdById(m.taskId, 0);
                    ts.Add(TextService.GetTextModelFinalText(descId));
					SetLabelData(lblDesc, UIDefCfg.instance.stOpenTaskDesTextId, ts);
                    ts.Clear();
                    ts.Add(m.nameText.finalText);
					SetLabelData(lblName, UIDefCfg.instance.stOpenTaskNameTextId, ts);
                    break;
            }
        }
    }

    private void WaitCompletedEvt(Realtimer rt)
    {
        ShortTargetModel data = datum as ShortTargetModel;
        if (data == null) return;
        PlayerActivityModel m = data.targetModel as PlayerActivityModel;
        if (m == null) return;

        int time = (int)TimerService.GetRemaintimeByValidtime(m.openTime);
        // Negative remaining time means openTime has passed, so the opened text replaces the
        // countdown.
        if (time < 0)
        {
            SetLabelData(lblDesc, UIDefCfg.instance.stOpenedTextId);
        }
        else
        {
            // The remaining time is formatted with 2 as the format argument.
            SetLabelData(lblDesc, 370080, new List<object>() { TimerService.FormatIntervalTime3(time, 2) });
        }
    }

    protected override void OnClick()
    {
        base.OnClick();
        ShortTargetModel data = datum as ShortTargetModel;
        if (data == null) return;

        Intent intent = null;
        // API targets open the system window and activity targets open the activity window; the
        // opened window gets the wrapped target model as its datum.
        switch (data.targetType)
        {
            case ShortTargetModel.TargetType.api:
                intent = new Intent(null, UIDefCfg.instance.stSystemWinId);
                break;
            case ShortTargetModel.TargetType.activity:
                intent = new Intent(null, UIDefCfg.instance.stActivityWinId);
                break;
        }

        WindowModel win = UIService.OpenWindow(intent);
        if (win != null)
        {
            win.datum = data.targetModel;
        }
    }
}
