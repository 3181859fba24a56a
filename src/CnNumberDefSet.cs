//此文件由工具自动生成，请勿直接修改。
//CS:CnNumberDefSet.cs
public class CnNumberDefSet : LiteModelDictSet<int, CnNumberDef>
{
}
