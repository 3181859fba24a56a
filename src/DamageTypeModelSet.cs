//此文件由工具自动生成，请勿直接修改。
//CS:DamageTypeModelSet.cs
public class DamageTypeModelSet : ModelSet<int, DamageTypeModel>
{
}
