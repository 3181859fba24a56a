//此文件由工具自动生成，请勿直接修改。
//CS:LabelModelSet.cs
public class LabelModelSet : ModelSet<int, LabelModel>
{
}
