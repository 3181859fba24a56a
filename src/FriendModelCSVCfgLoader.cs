
/// <summary>
/// Fills FriendModel rows with only what the base class fills; no columns of its own are read.
/// </summary>
public class FriendModelCSVCfgLoader : CSVLiteModelCfgLoader
{

    public FriendModelCSVCfgLoader()
    {

    }

    protected override void DoInit()
    {
        base.DoInit();
    }

    protected override void DoFillModel(LiteModelBase mb, int index)
    {
        base.DoFillModel(mb, index);

        // The cast throws InvalidCastException unless mb is a FriendModel.
        FriendModel modelIns = (FriendModel)mb;
    }
}
