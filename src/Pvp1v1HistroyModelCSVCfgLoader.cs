/// <summary>
/// Loads Pvp1v1HistroyModel rows without reading any columns of its own; initialization and row
/// filling are left entirely to the base loader.
/// </summary>
public class Pvp1v1HistroyModelCSVCfgLoader : CSVLiteModelCfgLoader
{
    protected override void DoInit()
    {
        base.DoInit();
    }
    protected override void DoFillModel(LiteModelBase mb, int index)
    {
        base.DoFillModel(mb, index);
        var model = mb as Pvp1v1HistroyModel;
    }
}
