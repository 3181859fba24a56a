/// <summary>
/// Config row from a CSV table giving the recommended equipment id for each equipment position,
/// career and level range.
/// </summary>
[CSVModelAttribute("conf_cli_strengthen_equip_quality", typeof(int), true)]
public class EquipQualityModel : ModelBase
{
    [ModelField("pos_id")] public int Pos_id; //装备位置
    [ModelField("carreer_id")] public int carrer_id; //职业
    [ModelField("min_level")] public int min_level; //最小角色等级
    [ModelField("max_level")] public int max_level; //最大等级
    [ModelField("equip_id")] public int equip_id; //推荐装备
}
