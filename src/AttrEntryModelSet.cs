//此文件由工具自动生成，请勿直接修改。
//CS:AttrEntryModelSet.cs
public class AttrEntryModelSet : ModelSet<int, AttrEntryModel>
{
}
