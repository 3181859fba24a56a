/*
 * One enemy row. From its RoleModel datum's zone object it shows HP progress, the career icon,
 * level, name, distance to the controlled actor, and a toggle marking the focused actor. Clicking
 * focuses that enemy and asks the parent window to run UpdateEnemy.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 选择敌人框-包含具体敌人条目的脚本
/// </summary>
public class SelectEnemyItem : UIViewModelBase
{
    public UISprite careerSprite;
    public LabelModel levelLab;
    public LabelModel nameLab;
    public LabelModel distantLab;
    public ProgressView hpPro;
    public UIToggle toggle;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        RoleModel l_model = this.datumAs<RoleModel>();
        // A missing model or zone object leaves the row's previous values on screen.
        ZoneObject l_enemy = l_model != null ? l_model.zoneObject : null;
        if (l_enemy == null)
        {
            return;
        }
        SetProgressValue(hpPro, l_enemy.curHp, l_enemy.maxHp);
        ShowProgressLabValue(hpPro);
        SetSprite(careerSprite, CfgService.gCareerDefCSVCfgLoader.GetyellowIconById(l_enemy.career));
        SetLabelData(levelLab, l_enemy.level.ToString());
        SetLabelData(nameLab, l_enemy.cName);
        // Distance is measured from the origin when there is no controlled actor, and is shown
        // with one decimal.
        SetLabelData(distantLab, new List<object>() { Vector3.Distance(l_model.position, ZoneService.ctrlledActor != null ? ZoneService.ctrlledActor.position : Vector3.zero).ToString("F1") });
        if (toggle != null)
        {
            toggle.value = AssistService.focusedActorUid == l_model.uid;
        }
    }

    protected override void OnClick()
    {
        base.OnClick();

        RoleModel l_model = this.datumAs<RoleModel>();
        AssistService.FocusActor(l_model != null ? l_model.mainActor : null, AssistService.isAuto);
        NotifyParentWin("UpdateEnemy");
    }
}
