//此文件由工具自动生成，请勿直接修改。
//CS:EquipModelSet.cs
public class EquipModelSet : ModelSet<int, EquipModel>
{
}
