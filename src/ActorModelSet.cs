//此文件由工具自动生成，请勿直接修改。
//CS:ActorModelSet.cs
public class ActorModelSet : ModelSet<string, ActorModel>
{
}
