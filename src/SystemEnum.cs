/// <summary>
/// Two nested enums of numbered system and role ids.
/// </summary>
public class SystemEnum
{
    public enum SystemFunc
    {
        none = 1,
        role = 2
    }
    public enum SystemRole
    {
        none = 1,
        equip_can_equip = 2
    }
}
