//此文件由工具自动生成，请勿直接修改。
//CS:FriendTypeModelSet.cs
public class FriendTypeModelSet : LiteModelDictSet<int, FriendTypeModel>
{
}
