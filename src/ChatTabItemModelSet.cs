//此文件由工具自动生成，请勿直接修改。
//CS:ChatTabItemModelSet.cs
public class ChatTabItemModelSet : ModelSet<int, ChatTabItemModel>
{
}
