//此文件由工具自动生成，请勿直接修改。
//CS:ItemCfgModelSet.cs
public class ItemCfgModelSet : LiteModelDictSet<int, ItemCfgModel>
{
}
