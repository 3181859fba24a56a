//此文件由工具自动生成，请勿直接修改。
//CS:LineMapModelSet.cs
public class LineMapModelSet : ModelSet<string, LineMapModel>
{
}
