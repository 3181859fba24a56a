//此文件由工具自动生成，请勿直接修改。
//CS:CompositeModelSet.cs
public class CompositeModelSet : ModelSet<int, CompositeModel>
{
}
