/// <summary>
/// Fills the two labels of a base-attribute row from ready-made strings: name with value, and the
/// added value.
/// </summary>
public class EquipmentForgeWin_BaseAttrItem : UIViewModelBase
{
    public LabelModel mNameAndValueLab;//名称、数值
    public LabelModel mAddedValueLab;//加成数值

    public void SetContent(string nameAndValueStr, string addedValueStr)
    {
        mNameAndValueLab.SetTextByStr(nameAndValueStr);
        mAddedValueLab.SetTextByStr(addedValueStr);
    }
}
