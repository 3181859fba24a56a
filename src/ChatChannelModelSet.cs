//此文件由工具自动生成，请勿直接修改。
//CS:ChatChannelModelSet.cs
public class ChatChannelModelSet : LiteModelDictSet<int, ChatChannelModel>
{
}
