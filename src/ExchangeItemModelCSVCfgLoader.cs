/// <summary>
/// Reads rows of a CSV sheet into ExchangeItemModel objects. Each row holds a need item id and
/// count, a get item id and count, a max_times value and a tips text id. DoInit caches the seven
/// column positions, and DoFillModel copies one row through them and resolves the tips text last.
/// The getters read single cells by header name.
/// </summary>
public class ExchangeItemModelCSVCfgLoader : CSVLiteModelCfgLoader
{

	public const string c_id = "id";
	public const string c_tips_text_id = "tips_text_id";
	public const string c_max_times = "max_times";
	public const string c_need_item_id = "need_item_id";
	public const string c_need_item_count = "need_item_count";
	public const string c_get_item_id = "get_item_id";
	public const string c_get_item_count = "get_item_count";
	/// <summary>
	/// These stay -1 until DoInit fills them, so DoInit must run before DoFillModel.
	/// </summary>
	public int m_id_Idx = -1;
	public int m_tips_text_id_Idx = -1;
	public int m_max_times_Idx = -1;
	public int m_need_item_id_Idx = -1;
	public int m_need_item_count_Idx = -1;
	public int m_get_item_id_Idx = -1;
	public int m_get_item_count_Idx = -1;

	protected override void DoInit()
	{
		base.DoInit();
		m_id_Idx = sheet.GetHeaderIndex(c_id);
		m_tips_text_id_Idx = sheet.GetHeaderIndex(c_tips_text_id);
		m_max_times_Idx = sheet.GetHeaderIndex(c_max_times);
		m_need_item_id_Idx = sheet.GetHeaderIndex(c_need_item_id);
		m_need_item_count_Idx = sheet.GetHeaderIndex(c_need_item_count);
		m_get_item_id_Idx = sheet.GetHeaderIndex(c_get_item_id);
		m_get_item_count_Idx = sheet.GetHeaderIndex(c_get_item_count);
	}

	protected override void DoFillModel(LiteModelBase mb, int index)
	{
		base.DoFillModel(mb, index);
		var model = (ExchangeItemModel)mb;
		// All seven columns are ints. Each is read with the model's current value passed as the
		// fallback argument.
		model.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, model.cfgId);
		model.tipsTextId = GetIntEntryItemByIndex(index, m_tips_text_id_Idx, model.tipsTextId);
		// The max_times column fills the field spelled maxTims, and the GetmaxTims getters read
		// the same column.
		model.maxTims = GetIntEntryItemByIndex(index, m_max_times_Idx, model.maxTims);
		model.needItemId = GetIntEntryItemByIndex(index, m_need_item_id_Idx, model.needItemId);
		model.needItemCount = GetIntEntryItemByIndex(index, m_need_item_count_Idx, model.needItemCount);
		model.getItemId = GetIntEntryItemByIndex(index, m_get_item_id_Idx, model.getItemId);
		model.getItemCount = GetIntEntryItemByIndex(index, m_get_item_count_Idx, model.getItemCount);
		// This is resolved last, so it uses the tipsTextId just read from this row rather than the
		// model's earlier value.
		model.tipsText = TextService.GetTextModel(model.tipsTextId);
	}

	/// <summary>
	/// Each getter takes def, 0 unless given, as the fallback argument. The ById and ByIndex forms
	/// differ only in whether the row is addressed by id or by position.
	/// </summary>
	public int GetcfgIdById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_id, def);
	}

	public int GetcfgIdByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_id, def);
	}

	public int GettipsTextIdById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_tips_text_id, def);
	}

	public int GettipsTextIdByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_tips_text_id, def);
	}

	public int GetmaxTimsById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_max_times, def);
	}

	public int GetmaxTimsByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_max_times, def);
	}

	public int GetneedItemIdById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_need_item_id, def);
	}

	public int GetneedItemIdByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_need_item_id, def);
	}

	public int GetneedItemCountById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_need_item_count, def);
	}

	public int GetneedItemCountByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_need_item_count, def);
	}

	/// <summary>
	/// The getget prefix comes from the getItemId field name. These getters read the get_item_id
	/// column, not the need_item_id one.
	/// </summary>
	public int GetgetItemIdById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_get_item_id, def);
	}

	public int GetgetItemIdByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_get_item_id, def);
	}

	public int GetgetItemCountById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_get_item_count, def);
	}

	public int GetgetItemCountByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_get_item_count, def);
	}


}
