/*
 * Stall listing whose follow flag can be changed locally; the change sends no notification.
 */
using UnityEngine;

[InstModel("MarketStallItemModel", typeof(string), true)]
public class MarketStallItemModel : MarketStallItemBaseModel
{

    public void ChangeFollowState(bool state)
    {
        isFollow = state;
    }
}
