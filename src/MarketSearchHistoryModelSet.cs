//此文件由工具自动生成，请勿直接修改。
//CS:MarketSearchHistoryModelSet.cs
public class MarketSearchHistoryModelSet : LiteModelDictSet<int, MarketSearchHistoryModel>
{
}
