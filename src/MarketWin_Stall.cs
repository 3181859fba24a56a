/*
 * Sets buyToggle on in Start so it begins selected.
 */
using UnityEngine;

public class MarketWin_Stall : UIViewModelBase
{
    public ToggleModel buyToggle;

    protected override void Start()
    {
        base.Start();
        buyToggle.value = true;
    }
}
