/*
 * One row of the auto-decompose list, bound to a PackageAutoDecomposeModel for a single quality.
 * Turning the toggle saves that quality's on or off flag through PackageService. The one-click
 * button is enabled only while equipment of that quality exists, and this is checked again each
 * time a package item changes. Pressing it decomposes by quality and then shows hint 132004 with
 * the quality's name.
 */
using UnityEngine;
using System.Collections.Generic;

public class AutoDecomposeWin_Item : ListItemView
{
	#region Model
    public UISprite quaSprite;
    public UISprite iconSprite;
    public LabelModel nameLab;
    public ToggleModel onOffToggle;
    public UISprite toggleSprite;
    public LabelModel descLab;
    public ButtonModel btn;

    private QualityFrame mFrame;
    /// <summary>
    /// Static, so every row frames its quality icon against the same quality type, All.
    /// </summary>
    private static QualityType gQualityType = QualityType.All;
	#endregion

	#region Function
    protected override void Awake()
    {
        base.Awake();
        if(onOffToggle != null)
        {
            onOffToggle.OnToggledEvt += OnToggledEvt;
        }
        // Package item changes can add or remove decomposable equipment, so the button state is
        // recomputed on each change and not only on redraw.
        PackageService.mPackageItemModelSet.onDatumChangeEvts += ButtonChange;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        if (onOffToggle != null)
        {
            onOffToggle.OnToggledEvt -= OnToggledEvt;
        }
        PackageService.mPackageItemModelSet.onDatumChangeEvts -= ButtonChange;
    }

    private void OnToggledEvt()
    {
        // The extra sprite is visible while the toggle is off and hidden while it is on.
        SetGameObjectState(toggleSprite, !onOffToggle.value);
        PackageAutoDecomposeModel model = this.liteDatumAs<PackageAutoDecomposeModel>();
        if(model != null)
        {
            // Saves straight away on each toggle, with no confirm step.
            PackageService.SaveAutoDecomposeData(model.quality, onOffToggle.value);
        }
    }

    private void ButtonChange()
    {
        PackageAutoDecomposeModel model = this.liteDatumAs<PackageAutoDecomposeModel>();
        if (model == null) return;
        SetButtonState(btn, PackageService.isExistDescomposeEquip(model.quality));
    }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        PackageAutoDecomposeModel model = this.liteDatumAs<PackageAutoDecomposeModel>();
        if(model != null)
        {
            SetSprite(quaSprite, model.quaIcon);
            SetSprite(iconSprite, model.icon);
            SetLabelData(nameLab, model.nameText);
            this.SetToggleValue(onOffToggle, model.isOpen);
            SetLabelData(descLab, model.descText);
            SetButtonState(btn, PackageService.isExistDescomposeEquip(model.quality));
            if(mFrame == null)
            {
                // Created lazily on first redraw and reused, wrapping this row's quality sprite.
                mFrame = new QualityFrame() { quaIcon = quaSprite };
            }
            mFrame.UpdateQuality((int)gQualityType, model.quality);
        }
    }

    private void OnClickOnKeyDecomposeBtn(ButtonModel btn)
    {
        decomposeEquipmentByQuality(this.liteDatumAs<PackageAutoDecomposeModel>());
    }

    void decomposeEquipmentByQuality(PackageAutoDecomposeModel model)
    {
        if (model == null)
            return;

        PackageService.DecomposeEquipmentByQuality(model.quality, () =>
        {
            // The hint appears only from the success callback, with the quality name as its one
            // argument.
            UIDefWinService.ShowPopHintByTextId(132004, new List<object>(){ model.quaName });
        });
    }
	#endregion
}
