//此文件由工具自动生成，请勿直接修改。
//CS:GotoModelSet.cs
public class GotoModelSet : ModelSet<int, GotoModel>
{
}
