//此文件由工具自动生成，请勿直接修改。
//CS:MagicalModelSet.cs
public class MagicalModelSet : ModelSet<int, MagicalModel>
{
}
