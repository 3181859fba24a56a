//此文件由工具自动生成，请勿直接修改。
//CS:ChargeModelSet.cs
public class ChargeModelSet : LiteModelDictSet<int, ChargeModel>
{
}
