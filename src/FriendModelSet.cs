//此文件由工具自动生成，请勿直接修改。
//CS:FriendModelSet.cs
public class FriendModelSet : LiteModelDictSet<string, FriendModel>
{
}
