//此文件由工具自动生成，请勿直接修改。
//CS:FriendMeetLiteModelSet.cs
public class FriendMeetLiteModelSet : LiteModelDictSet<string, FriendMeetLiteModel>
{
}
