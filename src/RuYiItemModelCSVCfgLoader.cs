/*
 * Loader for RuYiItemModel that adds no columns; init and fill defer to CSVLiteModelCfgLoader.
 */
using UnityEngine;

public class RuYiItemModelCSVCfgLoader : CSVLiteModelCfgLoader
{
	protected override void DoInit ()
	{
		base.DoInit ();
	}

	protected override void DoFillModel (LiteModelBase mb, int index)
	{
		base.DoFillModel (mb, index);
		RuYiItemModel loaderEntity = (RuYiItemModel)mb;
	}

}
