/// <summary>
/// Loader for ChargeModel rows that reads no columns of its own: initialization and filling go
/// entirely through CSVLiteModelCfgLoader, and the cast throws for any other model type.
/// </summary>
public class ChargeModelCSVCfgLoader : CSVLiteModelCfgLoader
{
	#region cs fields define
    #endregion
    #region cs methods
    protected override void DoInit()
    {
        base.DoInit();
    }

    protected override void DoFillModel(LiteModelBase mb, int index)
    {
        base.DoFillModel(mb,index);
        ChargeModel _ret_model = (ChargeModel)mb;
    }

	#region Get specific field methods
    #endregion




#endregion
}
