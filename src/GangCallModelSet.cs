//此文件由工具自动生成，请勿直接修改。
//CS:GangCallModelSet.cs
public class GangCallModelSet : LiteModelDictSet<int, GangCallModel>
{
}
