/*
 * Adds no columns of its own: both overrides only call the base CSVLiteModelCfgLoader, so rows are
 * filled by base logic alone.
 */
using UnityEngine;

public class GameGroupMemberHpInfoModelCSVCfgLoader : CSVLiteModelCfgLoader {

	public GameGroupMemberHpInfoModelCSVCfgLoader() : base() {

	}	

	protected override void DoInit()
	{
		base.DoInit ();


	}

	protected override void DoFillModel(LiteModelBase mb, int index)
	{
		base.DoFillModel (mb, index);

		var cfgMb = (GameGroupMemberHpInfoModel)mb;

	}


}
