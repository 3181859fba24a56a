using UnityEngine;

/// <summary>
/// Item of an adapter's list; a click selects it in the adapter (see UIItemViewModelBase).
/// </summary>
public class ListItemView : UIItemViewModelBase
{
}
