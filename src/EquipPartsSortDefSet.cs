//此文件由工具自动生成，请勿直接修改。
//CS:EquipPartsSortDefSet.cs
public class EquipPartsSortDefSet : ModelSet<int, EquipPartsSortDef>
{
}
