/// <summary>
/// Reads rows of a CSV sheet into ErrMsgDef objects. DoInit caches the Value and mgs_id column
/// positions. DoFillModel copies those columns into errno and msgId, then resolves msgId to a text
/// model.
/// </summary>
public class ErrMsgDefCSVCfgLoader : CSVLiteModelCfgLoader
{

	public const string c_Value = "Value";
	public const string c_mgs_id = "mgs_id";
	public int m_Value_Idx = -1;
	public int m_mgs_id_Idx = -1;

	protected override void DoInit()
	{
		base.DoInit();
		m_Value_Idx = sheet.GetHeaderIndex(c_Value);
		m_mgs_id_Idx = sheet.GetHeaderIndex(c_mgs_id);
	}

	protected override void DoFillModel(LiteModelBase mb, int index)
	{
		base.DoFillModel(mb, index);
		var model = (ErrMsgDef)mb;
		// The Value column becomes errno and mgs_id becomes msgId. The getters below are named
		// after these fields but look up these headers.
		model.errno = GetIntEntryItemByIndex(index, m_Value_Idx, model.errno);
		model.msgId = GetIntEntryItemByIndex(index, m_mgs_id_Idx, model.msgId);
		model.msgText = TextService.GetTextModel(model.msgId);
	}

	public int GeterrnoById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_Value, def);
	}

	public int GeterrnoByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_Value, def);
	}

	public int GetmsgIdById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_mgs_id, def);
	}

	public int GetmsgIdByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_mgs_id, def);
	}


}
