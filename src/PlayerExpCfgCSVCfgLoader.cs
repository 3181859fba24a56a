/*
 * Reads player-experience rows from a CSV sheet into PlayerExpCfg objects and offers getters for
 * its five integer columns. DoInit records the header position of each column. DoFillModel copies
 * one row through those positions, so it only works after DoInit has set them. The getter pairs
 * read a single cell by column name, by row id or by row position.
 */
using ICSharpCode.SharpZipLib.GZip;
public class PlayerExpCfgCSVCfgLoader : CSVLiteModelCfgLoader
{
	    public const string c_id = "id";
    public const string c_exp = "exp";
    public const string c_extra_type = "extra_type";
    public const string c_extra = "extra";
    public const string c_unlock_petbox_count = "unlock_petbox_count";

    /// <summary>
    /// Cached header positions, -1 until DoInit has run.
    /// </summary>
    public int m_id_Idx = -1;
    public int m_exp_Idx = -1;
    public int m_extra_type_Idx = -1;
    public int m_extra_Idx = -1;
    public int m_unlock_petbox_count_Idx = -1;


	protected override void DoInit()
	{
        // Base setup first, because the lookups below read from sheet.
        base.DoInit();
        m_id_Idx = sheet.GetHeaderIndex(c_id);
        m_exp_Idx = sheet.GetHeaderIndex(c_exp);
        m_extra_type_Idx = sheet.GetHeaderIndex(c_extra_type);
        m_extra_Idx = sheet.GetHeaderIndex(c_extra);
        m_unlock_petbox_count_Idx = sheet.GetHeaderIndex(c_unlock_petbox_count);

	}

    protected override void DoFillModel(LiteModelBase mb, int index)
    {
        base.DoFillModel(mb, index);
        // Throws InvalidCastException if mb is not a PlayerExpCfg.
        var model = (PlayerExpCfg)mb;
        // Each read gets the model's current field value as its fallback.
        model.id =  GetIntEntryItemByIndex( index, m_id_Idx , model.id);
        model.exp =  GetIntEntryItemByIndex( index, m_exp_Idx , model.exp);
        model.extraType =  GetIntEntryItemByIndex( index, m_extra_type_Idx , model.extraType);
        model.extra =  GetIntEntryItemByIndex( index, m_extra_Idx , model.extra);
        // unlock_petbox_count feeds unlockPetBoxCount.
        model.unlockPetBoxCount =  GetIntEntryItemByIndex( index, m_unlock_petbox_count_Idx , model.unlockPetBoxCount);
    
    }
		
	/// <summary>
	/// Reads by row id and column name, with def (0 by default) passed as the fallback.
	/// </summary>
	public int GetidById(int id, int def = 0)
	{ 
		return GetEntryItem<int>(id,c_id, def);
	}

	/// <summary>
	/// Same column read, but with the row picked by its position.
	/// </summary>
	public int GetidByIndex(int idx, int def = 0)
	{ 
		return GetEntryItemByIndex<int>(idx,c_id, def);
	}
		
	public int GetexpById(int id, int def = 0)
	{ 
		return GetEntryItem<int>(id,c_exp, def);
	}

	public int GetexpByIndex(int idx, int def = 0)
	{ 
		return GetEntryItemByIndex<int>(idx,c_exp, def);
	}
		
	public int GetextraTypeById(int id, int def = 0)
	{ 
		return GetEntryItem<int>(id,c_extra_type, def);
	}

	public int GetextraTypeByIndex(int idx, int def = 0)
	{ 
		return GetEntryItemByIndex<int>(idx,c_extra_type, def);
	}
		
	public int GetextraById(int id, int def = 0)
	{ 
		return GetEntryItem<int>(id,c_extra, def);
	}

	public int GetextraByIndex(int idx, int def = 0)
	{ 
		return GetEntryItemByIndex<int>(idx,c_extra, def);
	}
		
	public int GetunlockPetBoxCountById(int id, int def = 0)
	{ 
		return GetEntryItem<int>(id,c_unlock_petbox_count, def);
	}

	public int GetunlockPetBoxCountByIndex(int idx, int def = 0)
	{ 
		return GetEntryItemByIndex<int>(idx,c_unlock_petbox_count, def);
	}
		
}
