//此文件由工具自动生成，请勿直接修改。
//CS:GotoConditionModelSet.cs
public class GotoConditionModelSet : LiteModelDictSet<int, GotoConditionModel>
{
}
