//此文件由工具自动生成，请勿直接修改。
//CS:CommonConsumeItemModelSet.cs
public class CommonConsumeItemModelSet : ModelSet<int, CommonConsumeItemModel>
{
}
