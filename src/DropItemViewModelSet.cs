//此文件由工具自动生成，请勿直接修改。
//CS:DropItemViewModelSet.cs
public class DropItemViewModelSet : ModelSet<string, DropItemViewModel>
{
}
