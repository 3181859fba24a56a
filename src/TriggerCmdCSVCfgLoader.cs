////////////////////////////////////////////////////////////////////////////////
//   
//     @Filename:   TriggerCmdCSVCfgLoader.cs
//     @Created:    DATE:2016/8/18 2:57:53 
//     @FileType:   GeneratedFile csv2cs.py
//     @Purpose:    CSV Cfg Loader for TriggerCmd
//     @Modify:
////////////////////////////////////////////////////////////////////////////////




/// <summary>
/// TriggerCmdCSVCfgLoader带类型
/// </summary>
public class TriggerCmdCSVCfgLoader : CSVLiteModelCfgLoader
{
    /// <summary>
    /// Column header keys. DoInit and every getter below find cells by these exact strings, so
    /// renaming a sheet column means changing the matching constant here.
    /// </summary>
    public const string c_id = "id";
    public const string c_autoUnexe = "autoUnexe";

    /// <summary>
    /// These hold cached column positions. They stay -1 until DoInit stores what
    /// sheet.GetHeaderIndex returned, and DoFillModel reads them, so filling relies on DoInit
    /// having run first.
    /// </summary>
    public int m_id_Idx = -1;
    public int m_autoUnexe_Idx = -1;

    public TriggerCmdCSVCfgLoader()
        :base()
    {
    }

    protected override void DoInit()
    {
        base.DoInit();
        m_id_Idx = sheet.GetHeaderIndex(c_id);
        m_autoUnexe_Idx = sheet.GetHeaderIndex(c_autoUnexe);
    }

    protected override void DoFillModel(LiteModelBase mb, int index)
    {
        base.DoFillModel(mb, index);
        // The cast throws InvalidCastException if any model other than a TriggerCmd is passed in.
        TriggerCmd model = (TriggerCmd)mb;

        model.id = GetIntEntryItemByIndex(index, m_id_Idx, model.id);
        // The sheet column autoUnexe fills the member autoUnexecute. The member's current value
        // goes in as the last argument, and the result overwrites it.
        model.autoUnexecute = GetEntryItemByIndex<bool>(index, m_autoUnexe_Idx, model.autoUnexecute);
    }
    
    #region get value by entry's and column's "unique" id
    /// <summary>
    /// These getters look up the column by name on each call instead of using the cached m_*_Idx
    /// positions.
    /// </summary>
    public int GetidById(int id, int def = default(int)) { return GetEntryItem<int>(id, c_id, def); }
    public bool GetautoUnexecuteById(int id, bool def = default(bool)) { return GetEntryItem<bool>(id, c_autoUnexe, def); }
    #endregion

    #region get value by entry's index (sequence)
	// 可以通过配置文件对应列的第1行表头的备注看到本列对应的value有什么含义
    public int GetidByIndex(int idx, int def = default(int)) { return GetEntryItemByIndex<int>(idx, c_id, def); }
    public bool GetautoUnexecuteByIndex(int idx, bool def = default(bool)) { return GetEntryItemByIndex<bool>(idx, c_autoUnexe, def); }
    #endregion
}
