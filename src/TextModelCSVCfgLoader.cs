
/// <summary>
/// Loads rows of a text sheet into TextModel objects through the CSVLiteModelCfgLoader hooks, whose
/// fill hook takes a LiteModelBase. DoInit caches the positions of the nine headers, and
/// DoFillModel copies one row into the model by those positions. The Get*ById and Get*ByIndex pairs
/// read a single column by header name. Unlike the other three loaders here, it makes no
/// TextService call, so filling a model depends on no other lookup.
/// </summary>
public class TextModelCSVCfgLoader : CSVLiteModelCfgLoader
{
	/// <summary>
	/// text is the only string column; font, size, both colours and the three effect values are all
	/// ints.
	/// </summary>
	public const string c_id = "id";
	public const string c_text = "text";
	public const string c_font = "font";
	public const string c_size = "size";
	public const string c_color = "color";
	public const string c_color2 = "color2";
	public const string c_effect_type = "effect_type";
	public const string c_effect_x = "effect_x";
	public const string c_effect_y = "effect_y";
	/// <summary>
	/// Positions start at -1 and are set by DoInit, which must run before DoFillModel uses them.
	/// </summary>
	public int m_id_Idx = -1;
	public int m_text_Idx = -1;
	public int m_font_Idx = -1;
	public int m_size_Idx = -1;
	public int m_color_Idx = -1;
	public int m_color2_Idx = -1;
	public int m_effect_type_Idx = -1;
	public int m_effect_x_Idx = -1;
	public int m_effect_y_Idx = -1;

	protected override void DoInit()
	{
		// The base setup runs ahead of the header lookups on sheet.
		base.DoInit();
		m_id_Idx = sheet.GetHeaderIndex(c_id);
		m_text_Idx = sheet.GetHeaderIndex(c_text);
		m_font_Idx = sheet.GetHeaderIndex(c_font);
		m_size_Idx = sheet.GetHeaderIndex(c_size);
		m_color_Idx = sheet.GetHeaderIndex(c_color);
		m_color2_Idx = sheet.GetHeaderIndex(c_color2);
		m_effect_type_Idx = sheet.GetHeaderIndex(c_effect_type);
		m_effect_x_Idx = sheet.GetHeaderIndex(c_effect_x);
		m_effect_y_Idx = sheet.GetHeaderIndex(c_effect_y);
	}

	protected override void DoFillModel(LiteModelBase mb,int index)
	{
		base.DoFillModel(mb, index);
		// The cast throws InvalidCastException for any LiteModelBase that is not a TextModel.
		TextModel model = (TextModel)mb;
		// The id column fills model.id directly here, whereas the other loaders store their id
		// column in cfgId.
		model.id = GetIntEntryItemByIndex(index, m_id_Idx, model.id);
		// As with every read in this method, the model's current value is passed as the fallback
		// argument.
		model.text = GetStringEntryItemByIndex<string>(index, m_text_Idx, model.text);
		model.font = GetIntEntryItemByIndex(index, m_font_Idx, model.font);
		model.size = GetIntEntryItemByIndex(index, m_size_Idx, model.size);
		// color and color2 are read as plain ints, and this loader applies no colour conversion.
		model.color = GetIntEntryItemByIndex(index, m_color_Idx, model.color);
		model.color2 = GetIntEntryItemByIndex(index, m_color2_Idx, model.color2);
		// effect_type, effect_x and effect_y are three separate int columns, each stored in its
		// own field.
		model.effectType = GetIntEntryItemByIndex(index, m_effect_type_Idx, model.effectType);
		model.effectX = GetIntEntryItemByIndex(index, m_effect_x_Idx, model.effectX);
		model.effectY = GetIntEntryItemByIndex(index, m_effect_y_Idx, model.effectY);
	}

	/// <summary>
	/// Each pair passes the same header constant; ById chooses the row by id through GetEntryItem,
	/// and ByIndex chooses it by position through GetEntryItemByIndex.
	/// </summary>
	public int GetidById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_id, def);
	}

	public int GetidByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_id, def);
	}

	/// <summary>
	/// The text getters pass null as def when the caller omits it, because default(string) is null.
	/// </summary>
	public string GettextById(int id, string def = default(string))
	{
		return GetEntryItem<string>(id, c_text, def);
	}

	public string GettextByIndex(int idx, string def = default(string))
	{
		return GetEntryItemByIndex<string>(idx, c_text, def);
	}

	public int GetfontById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_font, def);
	}

	public int GetfontByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_font, def);
	}

	public int GetsizeById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_size, def);
	}

	public int GetsizeByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_size, def);
	}

	public int GetcolorById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_color, def);
	}

	public int GetcolorByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_color, def);
	}

	public int Getcolor2ById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_color2, def);
	}

	public int Getcolor2ByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_color2, def);
	}

	public int GeteffectTypeById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_effect_type, def);
	}

	public int GeteffectTypeByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_effect_type, def);
	}

	public int GeteffectXById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_effect_x, def);
	}

	public int GeteffectXByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_effect_x, def);
	}

	public int GeteffectYById(int id, int def = 0)
	{
		return GetEntryItem<int>(id, c_effect_y, def);
	}

	public int GeteffectYByIndex(int idx, int def = 0)
	{
		return GetEntryItemByIndex<int>(idx, c_effect_y, def);
	}
}
