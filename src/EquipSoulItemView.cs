/*
 * Shows one equipment part's soul score: the item, its name, a slider of PartEquipSoulScore over
 * the soul config's recommended score, and a rating name. The goto button runs the soul config's
 * recast or replace commands, chosen by EquipSoulWin.soulType.
 */
using UnityEngine;
using System;

public class EquipSoulItemView : UIViewModelBase
{

    public LabelModel lblName;//装备名称

    public UISlider sliderV;

    public LabelModel scoreName;//装备评语

    public Package_PropItem propitem;//装备

    public GameObject haveData;
    public GameObject noData;

    private PowerScoreModel power;
    private EquipSoulModel soul;

    public bool isFromRecastView = true;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        EquipPartsSortDef partDef = datum as EquipPartsSortDef;
        if (partDef == null) return;
        soul = partDef.GetEquipSoulModel();
        // Without a soul config row nothing is refreshed, not even the have/no data toggles.
        if (soul == null) return;
        SetViewDatum(propitem, partDef.equip);
        SetGameObjectState(haveData, partDef.equip != null);
        SetGameObjectState(noData, partDef.equip == null);
        if (partDef == null || partDef.equip == null) return;

        SetLabelData(lblName, partDef.equip.itemCfg != null ? partDef.equip.itemCfg.nameText : null);
        // The float cast keeps the ratio fractional, so 450 over 600 gives 0.75 and not 0.
        SetSliderValue(sliderV, partDef.PartEquipSoulScore / (float)soul.recommen_score);
        power = partDef.GetCurPowerScoreModel(partDef.PartEquipSoulScore, soul.recommen_score);
        if (power != null) SetLabelData(scoreName, power.nameId);
        SetViewDatum(propitem, partDef.equip);
    }

    private void OnGotoClick()
    {
        // soul is cached by the last DoUpdateView, so a click before any refresh does nothing.
        if (soul == null) return;
        if (EquipSoulWin.soulType.Equals(0))
             soul.ExecuteCmds1();
        else
            soul.ExecuteCmds2();
        
    }


}
