//此文件由工具自动生成，请勿直接修改。
//CS:GetItemModelSet.cs
public class GetItemModelSet : LiteModelDictSet<int, GetItemModel>
{
}
