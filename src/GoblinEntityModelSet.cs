//此文件由工具自动生成，请勿直接修改。
//CS:GoblinEntityModelSet.cs
public class GoblinEntityModelSet : ModelSet<string, GoblinEntityModel>
{
}
