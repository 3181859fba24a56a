using UnityEngine.UI;

/// <summary>
/// Button of the actor test scene for one body type; its label shows the type name. The button
/// hands this view to TestActorAll.ChangeBodyType.
/// </summary>
public class BodyTypeCfgView : ViewModelBase
{
    public Text text;

    public BodyCfgItem cfg { get { return liteDatumAs<BodyCfgItem>(); } }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        if (text != null && cfg != null)
        {
            text.text = cfg.bodyTypeName;
        }
    }
}
