using UnityEngine;

// Bind for MvcView on [MarketWin_Auction] auto generated, Do not Edit it

public class MarketWin_Auction : UIViewModelBase
{
    public ToggleModel worldToggleModel;

    protected override void Start()
    {
        base.Start();
        worldToggleModel.value = true;
    }
  
}
