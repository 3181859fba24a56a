/// <summary>
/// 阶属性 item
/// </summary>
public class MountRankAttrItem : UIViewModelBase
{
    public LabelModel attrLab;
    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        // Lite data that is not an AttrInfo leaves the label unchanged; the text comes from the
        // attribute's own formatting.
        AttrInfo attr = liteDatum as AttrInfo;
        if (attr != null)
        {
            SetLabelData(attrLab, attr.GetValueStr());
        }
    }
}
