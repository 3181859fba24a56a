//此文件由工具自动生成，请勿直接修改。
//CS:CareerDefSet.cs
public class CareerDefSet : ModelSet<int, CareerDef>
{
}
