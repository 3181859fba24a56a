using UnityEngine;

/// <summary>
/// Result of an asynchronous asset load: the loader fills asset through SetAsset, and isDone turns
/// true then. asset stays null when the load failed.
/// </summary>
public class CustAssetBundleRequest
{
    public Object asset { get; private set; }

    public bool isDone { get; private set; }

    public virtual void SetAsset(Object value)
    {
        asset = value;
        isDone = true;
    }
}
