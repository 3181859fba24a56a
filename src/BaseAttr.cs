/// <summary>
/// Ids of the basic role attributes, as the attribute score table and the server number them.
/// Attack and magic attack each come as a min/max pair.
/// </summary>
public enum BaseAttr
{
    atk_min = 7,
    atk_max = 8,
    mAtk_min = 9,
    mAtk_max = 10,
    res_p_def = 11,
    res_m_def = 12,
    res_spell = 13,
}
