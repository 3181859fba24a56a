/*
 * Renders one side of the recast comparison for the bound equipment. With isNewAttr set it shows
 * the pending recast's entry count, power, change arrows, ratio and entries; otherwise it shows
 * the current ones. In both modes the entry list holds fixed entries first, then random ones, and
 * goes to the adapter.
 */
using System.Collections.Generic;
using UnityEngine;

///透过信息页面
public class EquipmentForgeWin_Recast_Attr : UIViewModelBase
{
    public bool isNewAttr;
    public ProgressView baseAttrPro;
    public LabelModel extraNumLab;
    public LabelModel lab_Power;
    public EquipmentForgeWin_Recast_EntryAdapter adapter;
    public UIWidget haveRecastContent;
    public UIWidget noRecastContent;
    public UISprite powerAttrUpSp;
    public UISprite powerAttrDownSp;

    /// <summary>
    /// The progress maximum, so a ratio of 75 fills three quarters of the bar.
    /// </summary>
    public int maxValue = 100;

    protected override void DoEnable()
    {
        base.DoEnable();
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        var equip = datum as PlayerEquipmentModel;

        if (equip != null)
        {
            EquipPartsSortDef part = EquipmentService.instance.GetPartById(equip.equipPart);
            if (isNewAttr)
            {
                // The recast-only content appears only while a result is pending.
                SetGameObjectState(haveRecastContent, equip.isRecast);
                SetGameObjectState(noRecastContent, !equip.isRecast);

                SetLabelData(extraNumLab, new List<object>() { equip.CurRecastFixedAndRandomEntryNum, equip.FixedAndRandomEntryMaxNum });

                SetGameObjectState(lab_Power, equip.isRecast);
                SetLabelData(lab_Power, new List<object>() { equip.RecastScore });
                // The arrows compare the pending score with the current one; equal scores show
                // neither.
                SetGameObjectState(powerAttrUpSp, equip.RecastScore > equip.TotalScore);
                SetGameObjectState(powerAttrDownSp, equip.RecastScore < equip.TotalScore);

                List<EntryInfoModel> entryList = new List<EntryInfoModel>();
                // A null list is skipped, so the adapter may receive an empty list.
                if (equip.recastFixedEntryList != null)
                    entryList.AddRange(equip.recastFixedEntryList);
                if (equip.recastRandomEntryList != null)
                    entryList.AddRange(equip.recastRandomEntryList);
                adapter.SetData(entryList);  //数据更新之后再刷新最大最小值

                SetProgressValue(baseAttrPro, equip.recastAttrRatio, maxValue);
                ShowProgressLabRate(baseAttrPro, false);
            }
            else
            {
                // The current-values side never touches the recast content or the arrows; those
                // belong to the new side only.
                SetLabelData(extraNumLab, new List<object>() { equip.CurFixedAndRandomEntryNum, equip.FixedAndRandomEntryMaxNum });

                SetProgressValue(baseAttrPro, equip.baseAttrRatio, maxValue);
                ShowProgressLabRate(baseAttrPro, false);

                SetLabelData(lab_Power, new List<object>() { equip.TotalScore });

                List<EntryInfoModel> entryList = new List<EntryInfoModel>();
                if (equip.fixedEntryList != null)
                    entryList.AddRange(equip.fixedEntryList);
                if (equip.randomEntryList != null)
                    entryList.AddRange(equip.randomEntryList);
                adapter.SetData(entryList);  //数据更新之后再刷新最大最小值
            }
        }
    }
}
