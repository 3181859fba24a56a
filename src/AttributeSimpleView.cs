/*
 * Shows one attribute row from an AttrInfo datum: its name and, when a value label is assigned, a
 * "+"-prefixed value or interval chosen by viewMode.
 */
using UnityEngine;

public class AttributeSimpleView : UIViewModelBase
{
    public enum ViewMode
    {
        value,
        range
    }

    public LabelModel lblAttrName;
    public LabelModel lblAttrValue;
    public ViewMode viewMode;

    protected override void DoUpdateView()
    {
        base.DoUpdateView();

        var m = liteDatum as AttrInfo;
        if (m == null)
            return;

        lblAttrName.SetText(m.attrModel.nameText);
        
        // The value label is optional, but the name label above has no null check, so it must
        // always be assigned.
        if (lblAttrValue != null)
        {
            var val = string.Empty;
            switch (viewMode)
            {
                case ViewMode.value:
                    val = "+" + m.GetValueStr();
                    break;
                    case ViewMode.range:
                    val = "+" + m.GetIntervalStr();
                    break;
                default:
                    break;
            }

            lblAttrValue.SetTextByStr(val);
        }
    }
}
