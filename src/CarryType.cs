/// <summary>
/// Carry tiers; Normal is 0, SpecailMiddle 1 and SpecialSenior 2 by declaration order.
/// </summary>
public enum CarryType
{
    Normal = 0,
    SpecailMiddle,
    SpecialSenior,

}
