//此文件由工具自动生成，请勿直接修改。
//CS:GoblinAdventureTypeDefSet.cs
public class GoblinAdventureTypeDefSet : LiteModelDictSet<int, GoblinAdventureTypeDef>
{
}
