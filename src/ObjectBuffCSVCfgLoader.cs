/*
 * Adds no columns of its own; both overrides only call the lite base loader.
 */
using UnityEngine;

public class ObjectBuffCSVCfgLoader : CSVLiteModelCfgLoader{

	protected override void DoInit(){
		base.DoInit();
	}

	protected override void DoFillModel(LiteModelBase mb, int index){
		base.DoFillModel(mb,index);
		ObjectBuff model = mb as ObjectBuff;
	}


}
