using UnityEngine.UI;

/// <summary>
/// Button of the actor test scene for one body config; its label shows the config's name. The
/// button hands this view to TestActorAll.ChangeBody.
/// </summary>
public class BodyCfgView : ViewModelBase
{
    public Text text;

    public BodyCfgItem cfg { get { return liteDatumAs<BodyCfgItem>(); } }

    protected override void DoUpdateView()
    {
        base.DoUpdateView();
        if (text != null && cfg != null)
        {
            text.text = cfg.bodyName;
        }
    }
}
