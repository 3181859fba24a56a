//此文件由工具自动生成，请勿直接修改。
//CS:EquipSoulModelSet.cs
public class EquipSoulModelSet : ModelSet<int, EquipSoulModel>
{
}
