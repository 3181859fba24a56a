using UnityEngine;

/// <summary>
/// Global holder the VIP views bind to; VipService notifies it whenever the player's VIP level or
/// exp changes. isInit is set once the player's basic data, VIP level included, has arrived.
/// </summary>
public class VipGlobalModel : ModelBase
{
    public bool isInit;

    public VipGlobalModel() : base() { }
}
