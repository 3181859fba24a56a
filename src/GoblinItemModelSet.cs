//此文件由工具自动生成，请勿直接修改。
//CS:GoblinItemModelSet.cs
public class GoblinItemModelSet : ModelSet<string, GoblinItemModel>
{
}
