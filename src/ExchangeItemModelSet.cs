//此文件由工具自动生成，请勿直接修改。
//CS:ExchangeItemModelSet.cs
public class ExchangeItemModelSet : LiteModelDictSet<int, ExchangeItemModel>
{
}
