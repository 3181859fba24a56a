/*
 * Fills an equipment tip from a PlayerEquipmentModel datum. The header shows the quality frame,
 * name, type and required level, with type and level colored by whether the player's career and
 * level meet the requirement. The same datum is then passed to four section fragments (score and
 * gems, base attributes, polish entries, stones), and each section's visibility depends on whether
 * it has data. The table is then laid out again, the widget height is set from the content bounds
 * within minHeight and maxHeight, and the scroll view is reset. The change toggle tells the parent
 * window its value through NotifyParentWin.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class TipsWin_EquipTips : FragmentModel
{
    public UIWidget itemWidget;
    public UISprite quaSprite;
    public LabelModel nameLab;
    public LabelModel lvLab;
    public LabelModel typeLab;
    /// <summary>
    /// Cap for the widget height computed in DoUpdateView; minHeight is added to the measured
    /// content height before this cap is applied.
    /// </summary>
    public int maxHeight = 660;
    public int minHeight = 112;
    public LabelModel strenLab;
    public ToggleModel mChangeToggle;
    public UITable table;
    public UIScrollView scrollView;
    public TipsWin_EquipTips_ScoreAndGem scoreAndGem;
    public TipsWin_EquipTips_Base baseAttr;
    public TipsWin_EquipTips_Polish polish;
    public TipsWin_EquipTips_Stone stone;
    public UIWidget other;
    public LabelModel polishScoreLab;
    public BoxCollider boxColloder;
    /// <summary>
    /// Read on each DoUpdateView to show or hide mChangeToggle.
    /// </summary>
    public bool isShowToggle;
    /// <summary>
    /// Quality type passed to QualityFrame.UpdateQuality for this tip's frame.
    /// </summary>
    private static int gQualityType = 2;
    private Package_PropItem itemView;

    public int meetColorId = 40;          // 满足条件颜色id
    public Color unMeetColor = Color.red; // 不满足条件颜色

    /// <summary>
    /// Created on the first update that has an equipment datum, then reused, and always bound to
    /// quaSprite.
    /// </summary>
    private QualityFrame mFrame;

    protected override void Awake()
    {
        base.Awake();
        var prefabGo = UILoadPrefabService.LoadPropItem();
        // itemView is only created when the prop item prefab loads.
        if(prefabGo != null)
        {
            itemView = UIService.AddObject<Package_PropItem>(itemWidget.gameObject, prefabGo);
            itemView.SetPropShowOpeation = UIPropService.PROP_SHOW_OPERATION.PROP_SHOW_OPERATION_TIPS;
        }
        // Subscribed here and removed in DoOnDestroy, so the handler is attached only while this
        // fragment exists.
        this.mChangeToggle.OnToggleClickedEvt += OnToggleClickedEvt;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        this.mChangeToggle.OnToggleClickedEvt -= OnToggleClickedEvt;
    }

    private void OnToggleClickedEvt()
    {
        // Sends the toggle's current on/off value to the parent window under the message name
        // ShowEquipmentExtraInfo.
        NotifyParentWin("ShowEquipmentExtraInfo", this.mChangeToggle.value);
    }


    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        // The toggle is switched back to off for every update, before its visibility is applied.
        this.mChangeToggle.value = false;
        SetGameObjectState(mChangeToggle, isShowToggle);
        var equip = datum as PlayerEquipmentModel;
        if (equip != null)
        {
            SetGameObjectState(quaSprite, equip.QuaDef != null);
            if (mFrame == null)
            {
                mFrame = new QualityFrame() { quaIcon = quaSprite };
            }
            mFrame.UpdateQuality(gQualityType, equip.quality);

            SetLabelData(nameLab, equip.nameText);
            SetViewDatum(itemView, datum);
            SetGameObjectState(itemView, true);
            SetLabelColor(nameLab, equip.QuaDef != null ? equip.QuaDef.tipsQuaColor : Color.white);
            SetLabelData(typeLab, equip.subTypeText);
            // 装备需求的职业符合,需要显示绿色
            SetLabelColor(this.typeLab, equip.careers.Contains(ZoneObjectService.selfCareer) ? SysDefService.GetColorById(this.meetColorId) : this.unMeetColor);
            // The required level is equip.upLevel; it is colored by comparing it with the player's
            // own level.
            SetLabelData(lvLab, new List<object>() { equip.upLevel });
            /// 根据玩家等级需求,符合需要显示绿色,否则显示红色
            SetLabelColor(this.lvLab, ZoneObjectService.selfLevel >= equip.upLevel ? SysDefService.GetColorById(this.meetColorId) : this.unMeetColor);
            // The part comes from equip.sysPlayer when that is set, otherwise from the
            // EquipmentService singleton; part can stay null, and then the strengthening label is
            // not updated.
            EquipPartsSortDef part = null;
            if (equip.sysPlayer != null)
            {
                part = equip.sysPlayer.GetPartById(equip.equipPart);
            }
            else
            {
                part = Singleton<EquipmentService>.instance.GetPartById(equip.equipPart);
            }
            if (part != null)
            {
                SetLabelData(strenLab, new List<object>() {
                    part.rankLv,
                    part.CalcStren
                });
            }
            SetViewDatum(scoreAndGem, datum);
            SetViewDatum(baseAttr, datum);
            // The base section is shown whenever showBaseAttrList is non-null, even if the list is
            // empty.
            SetGameObjectState(baseAttr, equip.showBaseAttrList != null);

            // The polish section is shown when either the fixed or the random entry list has at
            // least one element.
            SetGameObjectState(polish, (equip.fixedEntryList != null && equip.fixedEntryList.Count > 0) ||
                (equip.randomEntryList != null && equip.randomEntryList.Count > 0));
            SetViewDatum(polish, datum);

            // The stone section is shown only when some hole holds an item; for example, a part
            // with three empty holes hides it.
            SetGameObjectState(stone, part != null &&
            part.holeList.Exists(x => x.item != null));
            SetViewDatum(stone, datum);

            // The polish score label is filled even when the other widget is hidden because
            // polishIntegral is zero.
            SetGameObjectState(other, equip.polishIntegral > 0);
            SetLabelData(polishScoreLab, new List<object>() { equip.polishIntegral });
        }
        // Rows are repositioned first so the bounds measure the current layout. For example, with
        // content 400 high the height is min(400 + 112, 660) = 512, and with content 600 high it
        // is capped at 660.
        this.table.RepositionAll();
        var bounds = NGUIMath.CalculateRelativeWidgetBounds(scrollView.transform, false);
        UIWidget w = this.widget;
        Vector2 size = new Vector2(w.width, Mathf.Min((int)bounds.size.y + this.minHeight, this.maxHeight));
        UILogicService.SetWidgetDimensions(w, size);
        // The reset and refresh run after the resize, so the scroll view's position and clipping
        // are recalculated for the new widget height.
        scrollView.gameObject.SetActive(false);
        scrollView.ResetPosition();
        scrollView.UpdatePosition();
        scrollView.panel.Refresh();
        scrollView.gameObject.SetActive(true);
    }

}
