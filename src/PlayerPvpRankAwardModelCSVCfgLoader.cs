/// <summary>
/// Maps the rank award sheet's columns onto PlayerPvpRankAwardModel. Column positions are looked up
/// by header name in DoInit, so the column order in the CSV is free, but the header spellings must
/// match the c_ constants exactly.
/// </summary>
public class PlayerPvpRankAwardModelCSVCfgLoader : CSVLiteModelCfgLoader
{
    #region 表头变量名

    /// <summary>
    /// id(主见)
    /// </summary>
    public const string c_id = "id";

    /// <summary>
    /// 天梯1|竞技2
    /// </summary>
    public const string c_battle_type = "battle_type";

    /// <summary>
    /// 最小排名
    /// </summary>
    public const string c_min_rank = "min_rank";

    /// <summary>
    /// 最大排名
    /// </summary>
    public const string c_max_rank = "max_rank";

    /// <summary>
    /// 奖励
    /// </summary>
    public const string c_award = "award";

    #endregion //表头变量名

    #region 自有索引
    /// <summary>
    /// id(主见)索引
    /// </summary>
    public int m_id_Idx = -1;

    /// <summary>
    /// 天梯1|竞技2索引
    /// </summary>
    public int m_battle_type_Idx = -1;

    /// <summary>
    /// 最小排名索引
    /// </summary>
    public int m_min_rank_Idx = -1;

    /// <summary>
    /// 最大排名索引
    /// </summary>
    public int m_max_rank_Idx = -1;

    /// <summary>
    /// 奖励索引
    /// </summary>
    public int m_award_Idx = -1;

    #endregion//自有索引

    /// <summary>
    /// 构造函数
    /// </summary>
    public PlayerPvpRankAwardModelCSVCfgLoader() : base()
    {
    }
    /// <summary>
    /// 继承重写初始化
    /// </summary>
    protected override void DoInit()
    {
        // The base initialisation runs first because the header lookups below read from sheet.
        base.DoInit();

        // Every column index starts at -1 and is replaced here by the header's position. A header
        // missing from the sheet leaves the index at whatever GetHeaderIndex returns for an
        // unknown name.
        m_id_Idx = sheet.GetHeaderIndex(c_id);

        m_battle_type_Idx = sheet.GetHeaderIndex(c_battle_type);

        m_min_rank_Idx = sheet.GetHeaderIndex(c_min_rank);

        m_max_rank_Idx = sheet.GetHeaderIndex(c_max_rank);

        m_award_Idx = sheet.GetHeaderIndex(c_award);

    }

    /// <summary>
    /// 继承重写补充
    /// </summary>
    protected override void DoFillModel(LiteModelBase mb, int index)
    {
        base.DoFillModel(mb, index);
        // This is a direct cast, so passing any other model type throws InvalidCastException
        // rather than skipping the row.
        PlayerPvpRankAwardModel model = (PlayerPvpRankAwardModel)mb;

        //填id(主见)
        model.cfgId = GetIntEntryItemByIndex(index, m_id_Idx, model.cfgId);

        //填天梯1|竞技2
        model.battleType = GetIntEntryItemByIndex(index, m_battle_type_Idx, model.battleType);

        //填最小排名
        model.minRank = GetIntEntryItemByIndex(index, m_min_rank_Idx, model.minRank);

        //填最大排名
        model.maxRank = GetIntEntryItemByIndex(index, m_max_rank_Idx, model.maxRank);

        //填奖励
        model.awardStr = GetStringEntryItemByIndex(index, m_award_Idx, model.awardStr);

    }

    #region 通过ID和索引获取一项
    /// <summary>
    /// id(主见)
    /// </summary>
    /// <param name="key">ID主键</param>
    /// <returns>id(主见)</returns>
    public int GetcfgIdById(int id, int def = default(int))
    {
        // This reads the id column looked up by row id. It returns the same number it was given
        // when that row exists, and def when it does not.
        return GetEntryItem<int>(id, c_id, def);
    }

    /// <summary>
    /// id(主见)
    /// </summary>
    /// <param name="idx">行索引</param>
    /// <returns>id(主见)</returns>
    public int GetcfgIdByIndex(int idx, int def = default(int))
    {
        // Looks the column up by its header name on each call instead of using the cached
        // m_id_Idx, so it does not depend on DoInit having already run.
        return GetEntryItemByIndex<int>(idx, c_id, def);
    }

    /// <summary>
    /// 天梯1|竞技2
    /// </summary>
    /// <param name="key">ID主键</param>
    /// <returns>天梯1|竞技2</returns>
    public int GetbattleTypeById(int id, int def = default(int))
    {
        // Battle type is kept as a raw int, 1 for ladder and 2 for arena according to the column
        // note. No other value is rejected here.
        return GetEntryItem<int>(id, c_battle_type, def);
    }

    /// <summary>
    /// 天梯1|竞技2
    /// </summary>
    /// <param name="idx">行索引</param>
    /// <returns>天梯1|竞技2</returns>
    public int GetbattleTypeByIndex(int idx, int def = default(int))
    {
        return GetEntryItemByIndex<int>(idx, c_battle_type, def);
    }

    /// <summary>
    /// 最小排名
    /// </summary>
    /// <param name="key">ID主键</param>
    /// <returns>最小排名</returns>
    public int GetminRankById(int id, int def = default(int))
    {
        // Nothing here checks that min_rank is not greater than max_rank, so a reversed pair loads
        // unchanged.
        return GetEntryItem<int>(id, c_min_rank, def);
    }

    /// <summary>
    /// 最小排名
    /// </summary>
    /// <param name="idx">行索引</param>
    /// <returns>最小排名</returns>
    public int GetminRankByIndex(int idx, int def = default(int))
    {
        return GetEntryItemByIndex<int>(idx, c_min_rank, def);
    }

    /// <summary>
    /// 最大排名
    /// </summary>
    /// <param name="key">ID主键</param>
    /// <returns>最大排名</returns>
    public int GetmaxRankById(int id, int def = default(int))
    {
        return GetEntryItem<int>(id, c_max_rank, def);
    }

    /// <summary>
    /// 最大排名
    /// </summary>
    /// <param name="idx">行索引</param>
    /// <returns>最大排名</returns>
    public int GetmaxRankByIndex(int idx, int def = default(int))
    {
        return GetEntryItemByIndex<int>(idx, c_max_rank, def);
    }

    /// <summary>
    /// 奖励
    /// </summary>
    /// <param name="key">ID主键</param>
    /// <returns>奖励</returns>
    public string GetawardStrById(int id, string def = default(string))
    {
        // The award text is returned exactly as it appears in the sheet; splitting it into items
        // is left to whoever consumes it.
        return GetEntryItem<string>(id, c_award, def);
    }

    /// <summary>
    /// 奖励
    /// </summary>
    /// <param name="idx">行索引</param>
    /// <returns>奖励</returns>
    public string GetawardStrByIndex(int idx, string def = default(string))
    {
        return GetEntryItemByIndex<string>(idx, c_award, def);
    }

    #endregion //通过ID和索引获取一项
}
