//此文件由工具自动生成，请勿直接修改。
//CS:EquipPolishCostItemModelSet.cs
public class EquipPolishCostItemModelSet : LiteModelDictSet<int, EquipPolishCostItemModel>
{
}
