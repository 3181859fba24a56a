//此文件由工具自动生成，请勿直接修改。
//CS:CommonAddItem2ModelSet.cs
public class CommonAddItem2ModelSet : LiteModelDictSet<int, CommonAddItem2Model>
{
}
