//此文件由工具自动生成，请勿直接修改。
//CS:ContainerModelSet.cs
public class ContainerModelSet : ModelSet<int, ContainerModel>
{
}
