//此文件由工具自动生成，请勿直接修改。
//CS:ListViewModelBaseSet.cs
public class ListViewModelBaseSet : ModelSet<int, ListViewModelBase>
{
}
