//此文件由工具自动生成，请勿直接修改。
//CS:MarketEquipTypeCfgModelSet.cs
public class MarketEquipTypeCfgModelSet : LiteModelDictSet<int, MarketEquipTypeCfgModel>
{
}
