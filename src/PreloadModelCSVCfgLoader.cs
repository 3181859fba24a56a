/// <summary>
/// Loads PreloadModel rows from a CSV sheet by reading the res_path column into each model's path,
/// with accessors that read that cell by row id or row index.
/// </summary>
public class PreloadModelCSVCfgLoader : CSVLiteModelCfgLoader
{
    public const string c_res_path = "res_path";
    public int m_res_path_Idx = -1;
    protected override void DoInit()
    {
        base.DoInit();
        m_res_path_Idx = sheet.GetHeaderIndex(c_res_path);
    }
    protected override void DoFillModel(LiteModelBase mb, int index)
    {
        base.DoFillModel(mb, index);
        var model = mb as PreloadModel;
        model.path = GetStringEntryItemByIndex(index, m_res_path_Idx, model.path);
    }
    /// <summary>
    /// The accessor is named after the model field path, but it reads the res_path column.
    /// </summary>
    public string GetpathById(int id, string def = default(string))
    {
        return GetEntryItem(id, c_res_path, def);
    }
    public string GetpathByIndex(int idx, string def = default(string))
    {
        return GetEntryItemByIndex(idx, c_res_path, def);
    }
}
