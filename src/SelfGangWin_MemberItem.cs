/*
 * Renders one row of the gang member list and opens a player tip on click. Text colors follow
 * isOnline, missing title or career configs blank their labels, and the row's objects are switched
 * on or off by model values. Clicking another player requests that player's base info and opens
 * the tip only from the reply.
 */
using System.Collections.Generic;
using UnityEngine;

public class SelfGangWin_MemberItem : WrapContentItemView
{
    public LabelModel nameLab;
    public LabelModel lvLab;
    public LabelModel titleLab;
    public LabelModel careerLab;
    public LabelModel contributeLab;
    public LabelModel fightScoreLab;
    public LabelModel onLineLab;
    public LabelModel offLineLab;
    public LabelModel chengweiLab;
    public UISprite careerSprite;
    public UISprite chengweiSprite;
    public UISprite graySprite;
    public GameObject bgSprite;
    /// <summary>
    /// Passed to the tip window under the "classify" key; the two color ids are chosen per label by
    /// isOnline.
    /// </summary>
    public int tipClassify = 8;
    public int onlineColorId = 17;
    public int offlineColorId = 44;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        PlayerGangMemberModel model = datumAs<PlayerGangMemberModel>();
        if(model != null)
        {
            // careerDef may be null; the career icon is set only when it is present.
            if (model.careerDef != null)
                SetSprite(careerSprite, model.careerDef.whiteIcon);
            SetLabelData(nameLab, model.playerName);
            // Every text label gets the same online-dependent color as this one.
            SetLabelColor(nameLab, model.isOnline ? onlineColorId : offlineColorId);
            SetLabelData(lvLab, model.level.ToString());
            SetLabelColor(lvLab, model.isOnline ? onlineColorId : offlineColorId);
            if (model.titleCfg != null)
                SetLabelData(titleLab, model.titleCfg.nameTxt);
            else
                SetLabelData(titleLab, string.Empty);
            SetLabelColor(titleLab, model.isOnline ? onlineColorId : offlineColorId);
            if(model.careerDef != null)
            {
                SetLabelData(careerLab, model.careerDef.nameText);
            }
            else
            {
                SetLabelData(careerLab, string.Empty);
            }
            SetLabelColor(careerLab, model.isOnline ? onlineColorId : offlineColorId);
            SetLabelData(contributeLab, new List<object>() { model.weekContribute, model.historyContribute });
            SetLabelColor(contributeLab, model.isOnline ? onlineColorId : offlineColorId);
            SetLabelData(fightScoreLab, new List<object>() { model.weekFightScore, model.historyFightScore });
            SetLabelColor(fightScoreLab, model.isOnline ? onlineColorId : offlineColorId);
            // Exactly one of the online and offline labels is active; the offline text is written
            // even for online members, where it stays hidden.
            SetGameObjectState(onLineLab, model.isOnline);
            SetGameObjectState(offLineLab, !model.isOnline);
            SetLabelData(offLineLab, new List<object>() { TimerService.FormatIntervalTime(model.offLineTime,1) });

            // A nonzero chengweiId shows its icon sprite and zero shows chengweiLab instead; the
            // icon lookup also runs for zero, but the sprite is then hidden.
            SetGameObjectState(chengweiSprite, model.chengweiId != 0);
            SetGameObjectState(chengweiLab, model.chengweiId == 0);
            SetSprite(chengweiSprite, CfgService.gChengWeiModelCSVCfgLoader.GeticonById(model.chengweiId));
            // Rows with an even memId show the background, giving alternating rows: 0, 2, 4 on and
            // 1, 3 off.
            SetGameObjectState(bgSprite, memId % 2 == 0);
            SetGameObjectState(graySprite, !model.isOnline);
        }
    }

    protected override void OnClick()
    {
        base.OnClick();
        PlayerGangMemberModel model = datumAs<PlayerGangMemberModel>();
        // Rows whose model has isSelf set do nothing on click.
        if(model != null && !model.isSelf)
        {
            SystemPlayerService.RequestPlayerBaseInfo(
                model.uid,
                data =>
                {
                    // Runs only when the base info reply arrives; the reply becomes the window's
                    // senderDatum and this row's gameObject becomes its sender.
                    TargetRoleService.SetTargetUid(model.uid);
                    Intent intent = new Intent(null, 9440003);
                    intent.SetValue("classify", tipClassify);
                    intent.SetValue("showPivot", UIWidget.Pivot.Center);
                    intent.senderObject = gameObject;
                    intent.senderDatum = data;
                    UIService.OpenWindow(intent);
                }
                );
        }
    }
}
