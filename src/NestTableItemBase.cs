using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// First-level row of a nested table: a toggle row whose sub rows (data, shown by subAdapter)
/// open under it while the toggle is on.
/// </summary>
public class NestTableItemBase : UIItemViewModelBase
{
    public LabelModel nameLabel;
    public ToggleModel toggle;
    /// <summary>
    /// Lists the sub rows; hidden while the row is closed.
    /// </summary>
    public AdapterBase subAdapter;

    List<ModelBase> mData;

    /// <summary>
    /// Data of the sub rows.
    /// </summary>
    public List<ModelBase> data
    {
        get { return mData; }
        set
        {
            mData = value;
            if (subAdapter != null)
            {
                subAdapter.SetData(mData);
            }
        }
    }

    /// <summary>
    /// Selects the row, then opens or closes its sub rows by the toggle and lays the table out
    /// again.
    /// </summary>
    protected override void OnClick()
    {
        base.OnClick();
        if (subAdapter != null)
        {
            SetGameObjectState(subAdapter, toggle != null && toggle.value);
        }
        UITable table = transform.parent != null ? transform.parent.GetComponentInParent<UITable>() : null;
        if (table != null)
        {
            table.repositionNow = true;
        }
    }
}
