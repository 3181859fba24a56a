/*
 * Shows one equipment part row: the equipped item, its name, a slider of its quality score against
 * the part's recommended quality score, and a rating name. The goto button opens the item-source
 * window for the recommended equipment.
 */
using UnityEngine;

public class EquipQualityItemView : UIViewModelBase
{

    public LabelModel lblName;//装备名称

    public UISlider sliderV;

    public LabelModel scoreName;//装备评语

    public Package_PropItem propitem;//装备
    private PowerScoreModel power;

    public GameObject haveData;
    public GameObject noData;


    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        EquipPartsSortDef partDef = datum as EquipPartsSortDef;
        if (partDef == null) return;
        SetViewDatum(propitem, partDef.equip);
        SetGameObjectState(haveData, partDef.equip != null);
        SetGameObjectState(noData, partDef.equip == null);
        // The have/no data toggles run before this return, so a part with no equipment shows
        // noData and skips the labels.
        if (partDef == null || partDef.equip == null) return;

        SetLabelData(lblName, partDef.equip.itemCfg.nameText);
        SetSliderValue(sliderV, partDef.equip.qualityScore / partDef.GetRecommonedEquipQualityScore());
      
        // The same recommended score feeds both the slider ratio above and this rating lookup.
        power = partDef.GetCurPowerScoreModel(partDef.equip.qualityScore, partDef.GetRecommonedEquipQualityScore());
        if (power != null)
            SetLabelData(scoreName, power.nameId);
        SetViewDatum(propitem, partDef.equip);
    }

    private void OnGotoClick()
    {
          EquipPartsSortDef partDef = datum as EquipPartsSortDef;
          if (partDef == null) return;
        EquipQualityModel eQuality = partDef.GetEquipQualityModel();
        if (eQuality == null) return;
        // Uses equip_id from the part's quality config row, which is the recommended item and not
        // the one currently worn.
        Singleton<GetItemService>.instance.OpenGetItemWin(eQuality.equip_id);
    }


}
