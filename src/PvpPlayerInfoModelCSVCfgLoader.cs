/*
 * Loads PvpPlayerInfoModel rows entirely through the base lite loader. It declares no columns of
 * its own, and DoFillModel only casts the model.
 */
#pragma warning disable 162, 219, 414

public class PvpPlayerInfoModelCSVCfgLoader : CSVLiteModelCfgLoader
{
	public PvpPlayerInfoModelCSVCfgLoader() : base()
	{
	}
	
	protected override void DoInit()
	{
		base.DoInit();
	}
	
	protected override void DoFillModel(LiteModelBase mb, int index)
	{
		base.DoFillModel(mb, index);
		// A direct cast, so a model of any other type throws InvalidCastException.
		PvpPlayerInfoModel model = (PvpPlayerInfoModel)mb;
	}
	
	
}
