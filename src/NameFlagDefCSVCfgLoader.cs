/*
 * Copies each row's "flag" column into NameFlagDef.value on top of the lite base loader. DoInit
 * caches the column position and DoFillModel reads it, keeping the current value as the fallback.
 */
using UnityEngine;

public class NameFlagDefCSVCfgLoader : CSVLiteModelCfgLoader{
	public const string c_flag = "flag";
	public int m_flag_Idx = -1;

	protected override void DoInit(){
		base.DoInit();
		m_flag_Idx = sheet.GetHeaderIndex(c_flag);
	}

	protected override void DoFillModel(LiteModelBase mb, int index){
		base.DoFillModel(mb,index);
		NameFlagDef model = mb as NameFlagDef;
		model.value = GetStringEntryItemByIndex(index,m_flag_Idx,model.value);
	}

	public string GetvalueById(int id, string def = null){
		return GetEntryItem<string>(id, c_flag, def);
	}
	public string GetvalueByIndex(int idx, string def = null){
		return GetEntryItemByIndex<string>(idx, c_flag, def);
	}


}
