//此文件由工具自动生成，请勿直接修改。
//CS:ChatPicDefSet.cs
public class ChatPicDefSet : LiteModelDictSet<int, ChatPicDef>
{
}
