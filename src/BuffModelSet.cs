//此文件由工具自动生成，请勿直接修改。
//CS:BuffModelSet.cs
public class BuffModelSet : ModelSet<int, BuffModel>
{
}
