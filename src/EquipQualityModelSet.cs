//此文件由工具自动生成，请勿直接修改。
//CS:EquipQualityModelSet.cs
public class EquipQualityModelSet : ModelSet<int, EquipQualityModel>
{
}
