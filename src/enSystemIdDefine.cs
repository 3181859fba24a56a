/// <summary>
/// Ids of the game's system groups (bag, equipment, skill, ...). A model set is tagged with the id of
/// the group it belongs to, and the id is also the group's row in the system group sheet. The
/// welfare group is 20 (WelfareConst's welfare menu group).
/// </summary>
public enum enSystemIdDefine
{
    BagPackage,
    Equipment,
    Skill,
    Pet,
    Gang,
    Achievement,
    VIP,
    HuoDonge,
    GLModel,
    Social,
    Task,
    SevenTarget,
    ChengWei,
    Title,
    ZuoQi,
    YunYing,
    Fashion,
    GoblinMerchant,
    FuLi = 20,
}
