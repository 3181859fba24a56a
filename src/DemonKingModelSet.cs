//此文件由工具自动生成，请勿直接修改。
//CS:DemonKingModelSet.cs
public class DemonKingModelSet : ModelSet<string, DemonKingModel>
{
}
