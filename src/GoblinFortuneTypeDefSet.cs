//此文件由工具自动生成，请勿直接修改。
//CS:GoblinFortuneTypeDefSet.cs
public class GoblinFortuneTypeDefSet : LiteModelDictSet<int, GoblinFortuneTypeDef>
{
}
