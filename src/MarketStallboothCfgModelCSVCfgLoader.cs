
/// <summary>
/// Maps two columns of a stall-booth sheet onto MarketStallboothCfgModel. DoInit finds each
/// column's position once by header name and stores it in the index fields. DoFillModel uses those
/// positions to copy one row into the model, so it relies on DoInit having run, since the fields
/// start at -1. The API getters read single cells by id or by index and select the column by header
/// name instead of by the stored positions.
/// </summary>
public class MarketStallboothCfgModelCSVCfgLoader : CSVLiteModelCfgLoader
{
    public const string c_id = "id";
	public const string c_unlock_consume = "unlock_consume";
    //序号
	public int m_id_Idx = -1;
	public int m_unlock_consume_Idx = -1;

    

	///////////////////////////////////////////////////////////////////
    
    protected override void DoInit()
    {
        base.DoInit();
        
		
		m_id_Idx = sheet.GetHeaderIndex(c_id); 
		m_unlock_consume_Idx = sheet.GetHeaderIndex(c_unlock_consume); 
    }
	
	protected override void DoFillModel(LiteModelBase mb, int index)
    {
        base.DoFillModel(mb, index);
        
        // The explicit cast throws InvalidCastException if mb is any other model type.
        var t = (MarketStallboothCfgModel)mb;
		{
			t.id = GetIntEntryItemByIndex(index, m_id_Idx, t.id);
			t.unlockConsumeStr = GetStringEntryItemByIndex(index, m_unlock_consume_Idx, t.unlockConsumeStr);
		}
        
    }

	#region API

	public int GetidById(int id, int def = default(int))
	{
		return GetEntryItem<int>(id, c_id, def);
	}
	public int GetidByIndex(int idx, int def = default(int))
	{
		return GetEntryItemByIndex<int>(idx, c_id, def);
	}
	public string GetunlockConsumeStrById(int id, string def = default(string))
	{
		return GetEntryItem<string>(id, c_unlock_consume, def);
	}
	public string GetunlockConsumeStrByIndex(int idx, string def = default(string))
	{
		return GetEntryItemByIndex<string>(idx, c_unlock_consume, def);
	}

	#endregion

}
