//此文件由工具自动生成，请勿直接修改。
//CS:AutoCheckCondModelSet.cs
public class AutoCheckCondModelSet : ModelSet<int, AutoCheckCondModel>
{
}
