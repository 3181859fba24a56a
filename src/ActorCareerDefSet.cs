//此文件由工具自动生成，请勿直接修改。
//CS:ActorCareerDefSet.cs
public class ActorCareerDefSet : ModelSet<int, ActorCareerDef>
{
}
