/// <summary>
/// Maps the rows of a PvP award sheet onto PlayerPvpAwardModel objects; each row holds a battle
/// type, a minimum and maximum level, and a victory award string. DoInit caches the header position
/// of each of the five columns, and DoFillModel reads one row into a LiteModelBase through those
/// positions. The paired ById and ByIndex getters read single cells by column name, by config id or
/// by row position.
/// </summary>
public class PlayerPvpAwardModelCSVCfgLoader : CSVLiteModelCfgLoader
{
	
	public const string c_id="id";
	public const string c_battle_type="battle_type";
	public const string c_min_level="min_level";
	public const string c_max_level="max_level";
	public const string c_victory_award="victory_award";
	
	
	
	/// <summary>
	/// These start at -1 and hold header positions only after DoInit has run.
	/// </summary>
	public int m_id_Idx=-1;
	public int m_battle_type_Idx=-1;
	public int m_min_level_Idx=-1;
	public int m_max_level_Idx=-1;
	public int m_victory_award_Idx=-1;
	
	
	
	
	public PlayerPvpAwardModelCSVCfgLoader()
	{
	}
	
	protected override void DoInit()
	{
		base.DoInit();
		m_id_Idx = this.sheet.GetHeaderIndex(c_id);
		m_battle_type_Idx = this.sheet.GetHeaderIndex(c_battle_type);
		m_min_level_Idx = this.sheet.GetHeaderIndex(c_min_level);
		m_max_level_Idx = this.sheet.GetHeaderIndex(c_max_level);
		m_victory_award_Idx = this.sheet.GetHeaderIndex(c_victory_award);
		
	}
	
	protected override void DoFillModel(LiteModelBase mb, int index)
	{
		base.DoFillModel(mb, index);
		// The cast throws InvalidCastException for any other LiteModelBase subtype.
		PlayerPvpAwardModel itm = (PlayerPvpAwardModel)mb;
		itm.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, itm.cfgId);
		itm.battleType = GetIntEntryItemByIndex(index, m_battle_type_Idx, itm.battleType);
		// min_level and max_level are read independently; nothing here relates one to the other.
		itm.minLevel = GetIntEntryItemByIndex(index, m_min_level_Idx, itm.minLevel);
		itm.maxLevel = GetIntEntryItemByIndex(index, m_max_level_Idx, itm.maxLevel);
		// The award column is kept as an unparsed string.
		itm.victoryAwardStr = GetStringEntryItemByIndex<string>(index, m_victory_award_Idx, itm.victoryAwardStr);
	}
	
	public int GetcfgIdById(int id, int def=0)
	{
		return GetEntryItem<int>(id, c_id, def);
	}
	
	public int GetcfgIdByIndex(int idx, int def=0)
	{
		return GetEntryItemByIndex<int>(idx, c_id, def);
	}
	public int GetbattleTypeById(int id, int def=0)
	{
		return GetEntryItem<int>(id, c_battle_type, def);
	}
	
	public int GetbattleTypeByIndex(int idx, int def=0)
	{
		return GetEntryItemByIndex<int>(idx, c_battle_type, def);
	}
	public int GetminLevelById(int id, int def=0)
	{
		return GetEntryItem<int>(id, c_min_level, def);
	}
	
	public int GetminLevelByIndex(int idx, int def=0)
	{
		return GetEntryItemByIndex<int>(idx, c_min_level, def);
	}
	public int GetmaxLevelById(int id, int def=0)
	{
		return GetEntryItem<int>(id, c_max_level, def);
	}
	
	public int GetmaxLevelByIndex(int idx, int def=0)
	{
		return GetEntryItemByIndex<int>(idx, c_max_level, def);
	}
	public string GetvictoryAwardStrById(int id, string def=null)
	{
		return GetEntryItem<string>(id, c_victory_award, def);
	}
	
	public string GetvictoryAwardStrByIndex(int idx, string def=null)
	{
		return GetEntryItemByIndex<string>(idx, c_victory_award, def);
	}
	
}
