
/// <summary>
/// Loads PlayerPetExpCfg rows, a lite model built on CSVLiteModelCfgLoader, from a three-column
/// sheet. DoInit caches the header positions, and DoFillModel reads one row through them after the
/// base fill.
/// </summary>
public class PlayerPetExpCfgCSVCfgLoader : CSVLiteModelCfgLoader
{
	public const string c_id = "id";
	public const string c_exp = "exp";
	public const string c_develop_times = "develop_times";

	public int m_id_Idx = -1;
	public int m_exp_Idx = -1;
	public int m_develop_times_Idx = -1;

	protected override void DoInit()
	{
		base.DoInit();
		m_id_Idx = sheet.GetHeaderIndex(c_id);
		m_exp_Idx = sheet.GetHeaderIndex(c_exp);
		m_develop_times_Idx = sheet.GetHeaderIndex(c_develop_times);
	}

	protected override void DoFillModel(LiteModelBase mb, int index)
	{
		base.DoFillModel(mb, index);
		// Direct cast: a LiteModelBase of any other type throws InvalidCastException.
		PlayerPetExpCfg _model = (PlayerPetExpCfg)mb;
		// The id column is stored as lv, so a row with id 5 yields lv 5. GetlvById and
		// GetlvByIndex read the same column.
		_model.lv = GetIntEntryItemByIndex(index, m_id_Idx, _model.lv);
		_model.exp = GetIntEntryItemByIndex(index, m_exp_Idx, _model.exp);
		// The develop_times column fills Max_developTimes.
		_model.Max_developTimes = GetIntEntryItemByIndex(index, m_develop_times_Idx, _model.Max_developTimes);
	}

	public  int GetlvById(int id,int def = 0)
	{
		return this.GetEntryItem<int>(id, c_id,def);
	}

	public  int GetlvByIndex(int idx,int def = 0)
	{
		return this.GetEntryItemByIndex<int>(idx, c_id,def);
	}

	public  int GetexpById(int id,int def = 0)
	{
		return this.GetEntryItem<int>(id, c_exp,def);
	}

	public  int GetexpByIndex(int idx,int def = 0)
	{
		return this.GetEntryItemByIndex<int>(idx, c_exp,def);
	}

	public  int GetMax_developTimesById(int id,int def = 0)
	{
		return this.GetEntryItem<int>(id, c_develop_times,def);
	}

	public  int GetMax_developTimesByIndex(int idx,int def = 0)
	{
		return this.GetEntryItemByIndex<int>(idx, c_develop_times,def);
	}
}
