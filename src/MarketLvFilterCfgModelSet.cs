//此文件由工具自动生成，请勿直接修改。
//CS:MarketLvFilterCfgModelSet.cs
public class MarketLvFilterCfgModelSet : LiteModelDictSet<int, MarketLvFilterCfgModel>
{
}
