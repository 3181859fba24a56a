/// <summary>
/// Loads rows that pair an int id with a sequence-frame name string into ArtTxtDef lite models.
/// DoInit caches the two column indices, DoFillModel reads a row through them, and the accessors
/// read single cells by header name.
/// </summary>
public class ArtTxtDefCSVCfgLoader : CSVLiteModelCfgLoader
{
	public const string c_id = "id";//id
	public const string c_art_name = "art_name";//序列帧名

	public int m_id_Idx = -1;
	public int m_art_name_Idx = -1;

	protected override void DoInit()
	{
		base.DoInit();
		m_id_Idx = sheet.GetHeaderIndex(c_id);
		m_art_name_Idx = sheet.GetHeaderIndex(c_art_name);
	}

	protected override void DoFillModel(LiteModelBase mb, int index)
	{
		base.DoFillModel(mb, index);
		var item = (ArtTxtDef)mb;
		// The id column sets item.id directly; other loaders store it in cfgId. Each read passes
		// the current value as its default.
		item.id = GetIntEntryItemByIndex(index, m_id_Idx, item.id);
		item.artName = GetStringEntryItemByIndex(index, m_art_name_Idx, item.artName);
	}
	public int GetidById(int id, int def = 0) {
		return GetEntryItem(id, c_id, def);
	}

	public int GetidByIndex(int idx, int def = 0) {
		return GetEntryItemByIndex(idx, c_id, def);
	}

	public string GetartNameById(int id, string def = null) {
		return GetEntryItem(id, c_art_name, def);
	}

	public string GetartNameByIndex(int idx, string def = null) {
		return GetEntryItemByIndex(idx, c_art_name, def);
	}

}
