/*
 * Chooses which package items the adapter board lists, using four toggles. Each toggle handler
 * passes its own DataType to the adapter and asks it to scroll back to the top. The All toggle is
 * switched on every time the view is enabled.
 */
using UnityEngine;

public class PackageView : UIViewModelBase
{
    public ToggleModel allToggle;
    public ToggleModel equipToggle;
    public ToggleModel itemToggle;
    public ToggleModel otherToggle;
    public PackageView_AdapterBorad adapter;

    protected override void Awake()
    {
        base.Awake();

        allToggle.OnToggledEvt += OnAllToggledEvt;
        equipToggle.OnToggledEvt += OnEquipToggledEvt;
        itemToggle.OnToggledEvt += OnItemToggledEvt;
        otherToggle.OnToggledEvt += OnOtherToggledEvt;
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();

        allToggle.OnToggledEvt -= OnAllToggledEvt;
        equipToggle.OnToggledEvt -= OnEquipToggledEvt;
        itemToggle.OnToggledEvt -= OnItemToggledEvt;
        otherToggle.OnToggledEvt -= OnOtherToggledEvt;
    }

    protected override void DoEnable()
    {
        base.DoEnable();

        allToggle.value = true;
    }

    /// <summary>
    /// The handler does nothing while its toggle is off, so only the toggle that is now on sets the
    /// adapter's data type.
    /// </summary>
    private void OnAllToggledEvt()
    {
        if (allToggle.value)
        {
            adapter.SetParam(PackageView_AdapterBorad.DataType.All, true);
        }
    }

    private void OnEquipToggledEvt()
    {
        if(equipToggle.value)
        {
            adapter.SetParam(PackageView_AdapterBorad.DataType.Equip, true);
        }
    }

    private void OnItemToggledEvt()
    {
        if (itemToggle.value)
        {
            adapter.SetParam(PackageView_AdapterBorad.DataType.Item, true);
        }
    }

    private void OnOtherToggledEvt()
    {
        if(otherToggle.value)
        {
            adapter.SetParam(PackageView_AdapterBorad.DataType.Other, true);
        }
    }

    /// <summary>
    /// Sorts the package with argument 1 and no completion callback. The depot window's package
    /// sort button passes the same argument.
    /// </summary>
    private void OnClickMadeBtn(ButtonModel btn)
    {
        Singleton<PackageService>.instance.SortPackage( 1, null );
    }
}
