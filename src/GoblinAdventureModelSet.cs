//此文件由工具自动生成，请勿直接修改。
//CS:GoblinAdventureModelSet.cs
public class GoblinAdventureModelSet : ModelSet<string, GoblinAdventureModel>
{
}
