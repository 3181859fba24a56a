/// <summary>
/// Equipment positions (equip_pos of the equipment and fashion sheets) that are tested by name.
/// </summary>
public enum EEquipPosDef
{
    E_EQUIP_TYPE_Weapon = 1,
    E_EQUIP_TYPE_Cloth = 2,
}
