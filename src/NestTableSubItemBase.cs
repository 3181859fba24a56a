using UnityEngine;

/// <summary>
/// Second-level row of a nested table; its toggle marks the selected sub row.
/// </summary>
public class NestTableSubItemBase : UIItemViewModelBase
{
    public ToggleModel toggle;
}
