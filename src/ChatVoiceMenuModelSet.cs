//此文件由工具自动生成，请勿直接修改。
//CS:ChatVoiceMenuModelSet.cs
public class ChatVoiceMenuModelSet : LiteModelDictSet<int, ChatVoiceMenuModel>
{
}
