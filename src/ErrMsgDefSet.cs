//此文件由工具自动生成，请勿直接修改。
//CS:ErrMsgDefSet.cs
public class ErrMsgDefSet : LiteModelDictSet<int, ErrMsgDef>
{
}
