//此文件由工具自动生成，请勿直接修改。
//CS:MarketStallCfgModelSet.cs
public class MarketStallCfgModelSet : LiteModelDictSet<int, MarketStallCfgModel>
{
}
