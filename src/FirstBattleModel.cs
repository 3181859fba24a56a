/// <summary>
/// Holds the hint and point lite models for the first battle and updates each with a text config id
/// and a visibility flag. Each Show method writes both fields, calls _LoadedCfg, then notifies the
/// views bound to that lite model, so the text and the flag refresh together.
/// </summary>
public class FirstBattleModel : ModelBase
{
    /// <summary>
    /// 提示
    /// </summary>
    public HintModel hintModel = new HintModel();
    public PointModel pointModel = new PointModel();

    public void ShowHint(int txtId, bool show)
    {
        hintModel.txtCfgId = txtId;
        hintModel.show = show;

        hintModel._LoadedCfg();
        hintModel.NotifyDatumChange();
    }

    public void ShowPoint(int txtId, bool show)
    {
        pointModel.txtCfgId = txtId;
        pointModel.show = show;

        pointModel._LoadedCfg();
        pointModel.NotifyDatumChange();
    }
}

public class HintModel : LiteModelBase
{
    public int txtCfgId;
    public bool show;
}

public class PointModel : LiteModelBase
{
    public int txtCfgId;
    public bool show;
}
