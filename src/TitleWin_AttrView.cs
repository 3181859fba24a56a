/// <summary>
/// Shows one AttrInfo as its name and "+" followed by its max value, coloured by state. The
/// isIgnoreNotGeted colours take priority, then the normal colours are used when the parent
/// TitleChangHaoView's title is finished or isBigAttr is set; otherwise both labels use the grey
/// colour.
/// </summary>
public class TitleWin_AttrView : UIViewModelBase
{
    public LabelModel lblAttrName;
    public LabelModel lblAttrValue;
    public bool isIgnoreNotGeted;
    public bool isBigAttr;//大标题的属性

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        var attr = liteDatum as AttrInfo;
        if(attr == null)
        {
            return;
        }
        lblAttrName.SetText(attr.attrModel.nameText);
        string vula = "+" + attr.GetMaxValue;
        lblAttrValue.SetTextByStr(vula);

        TitleChangHaoView par = GetComponentInParent<TitleChangHaoView>();

        if (isIgnoreNotGeted)
        {
            SetLabelColor(lblAttrName, 98);
            SetLabelColor(lblAttrValue, 61);
        }else if ((par != null && par.IsFinishi()) || isBigAttr)//如果是大的一条属性 不置灰
        {
            SetLabelColor(lblAttrName, 38);
            SetLabelColor(lblAttrValue, 3);
        }else
        {
            SetLabelColor(lblAttrName, 131);//131灰色
            SetLabelColor(lblAttrValue, 131);
        }
    }
}
