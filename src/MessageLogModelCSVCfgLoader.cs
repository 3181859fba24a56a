
/// <summary>
/// Reads no columns of its own: it only runs the base init and fill, then casts each model to
/// MessageLogModel.
/// </summary>
public class MessageLogModelCSVCfgLoader : CSVLiteModelCfgLoader
{
    

	///////////////////////////////////////////////////////////////////
    
    protected override void DoInit()
    {
        base.DoInit();
        
		
    }
	
	protected override void DoFillModel(LiteModelBase mb, int index)
    {
        base.DoFillModel(mb, index);
        
        var t = (MessageLogModel)mb;
		{
		}
        
    }

	#region API
	#endregion

}
