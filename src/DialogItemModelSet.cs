//此文件由工具自动生成，请勿直接修改。
//CS:DialogItemModelSet.cs
public class DialogItemModelSet : LiteModelSet<DialogItemModel>
{
}
