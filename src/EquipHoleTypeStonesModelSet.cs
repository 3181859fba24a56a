//此文件由工具自动生成，请勿直接修改。
//CS:EquipHoleTypeStonesModelSet.cs
public class EquipHoleTypeStonesModelSet : ModelSet<int, EquipHoleTypeStonesModel>
{
}
