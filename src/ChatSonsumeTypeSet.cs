//此文件由工具自动生成，请勿直接修改。
//CS:ChatSonsumeTypeSet.cs
public class ChatSonsumeTypeSet : LiteModelDictSet<int, ChatSonsumeType>
{
}
