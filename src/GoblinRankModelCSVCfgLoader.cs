/// <summary>
/// Maps a CSV sheet's id, name and weight columns onto the integer fields of a GoblinRankModel.
/// DoInit resolves each column's position from the header once, and DoFillModel then reads each row
/// through those cached positions. The paired Get...ById and Get...ByIndex helpers read a single
/// cell by column name without building a model.
/// </summary>
public class GoblinRankModelCSVCfgLoader : CSVLiteModelCfgLoader
{
    public const string c_id = "id";
    public const string c_name = "name";
    public const string c_weight = "weight";

    public int m_id_Idx = -1;
    public int m_name_Idx = -1;
    public int m_weight_Idx = -1;


    protected override void DoInit()
    {
        base.DoInit();
        // Caching the positions here means each row fill skips a header search. Until DoInit runs,
        // all three indexes stay at -1.
        m_id_Idx = sheet.GetHeaderIndex(c_id);
        m_name_Idx = sheet.GetHeaderIndex(c_name);
        m_weight_Idx = sheet.GetHeaderIndex(c_weight);
    }


    protected override void DoFillModel(LiteModelBase mb, int index)
    {
        base.DoFillModel(mb, index);
        // The cast throws InvalidCastException if any other model type is passed in.
        GoblinRankModel m = (GoblinRankModel)mb;

        m.id = GetIntEntryItemByIndex(index, m_id_Idx, m.id);
        m.nameId = GetIntEntryItemByIndex(index, m_name_Idx, m.nameId);
        m.weight = GetIntEntryItemByIndex(index, m_weight_Idx, m.weight);
    }


    public int GetidById(int id, int def = 0)
    {
        return GetEntryItem(id, c_id, def);
    }
    
    public int GetidByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_id, def);
    }
    
    public int GetnameIdById(int id, int def = 0)
    {
        return GetEntryItem(id, c_name, def);
    }
    
    public int GetnameIdByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_name, def);
    }
    
    public int GetweightById(int id, int def = 0)
    {
        return GetEntryItem(id, c_weight, def);
    }
    
    public int GetweightByIndex(int idx, int def = 0)
    {
        return GetEntryItemByIndex(idx, c_weight, def);
    }
}
