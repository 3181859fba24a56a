/*
 * Maps rows of a sheet with id and trans_res columns onto TransResDef objects. DoInit caches both
 * column positions for DoFillModel, and the accessor pairs read single cells by header name.
 */
using UnityEngine;


public class TransResDefCSVCfgLoader : CSVLiteModelCfgLoader
{
	public const string c_id = "id";
	public const string c_trans_res = "trans_res";

	public int m_id_Idx = -1;
	public int m_trans_res_Idx = -1;

	public TransResDefCSVCfgLoader() : base()
	{
	}

	protected override void DoInit()
	{
		base.DoInit();
		m_id_Idx = sheet.GetHeaderIndex(c_id);
		m_trans_res_Idx = sheet.GetHeaderIndex(c_trans_res);
	}

	protected override void DoFillModel(LiteModelBase mb, int index)
	{
		base.DoFillModel(mb, index);
		// mb must be a TransResDef. Otherwise the as-cast yields null and the assignment throws
		// NullReferenceException.
		TransResDef model = mb as TransResDef;
		model.id = GetIntEntryItemByIndex(index, m_id_Idx, model.id);
		// The current transRes value is passed as the fallback, so it stays when the helper falls
		// back.
		model.transRes = GetStringEntryItemByIndex<string>(index, m_trans_res_Idx, model.transRes);
	}

	public int GetidById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_id, def);
	}
	public int GetidByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_id, def);
	}

	public string GettransResById(int id, string def = null)
	{
		return GetEntryItem<string>(id, c_trans_res, def);
	}
	public string GettransResByIndex(int idx, string def = null)
	{
		return GetEntryItemByIndex<string>(idx, c_trans_res, def);
	}

} // TransResDefCSVCfgLoader
