using System.Collections.Generic;

/// <summary>
/// Orders skills by level, lowest first, then by config id.
/// </summary>
public class PlayerSkillModelLvSort : IComparer<PlayerSkillModel>
{
    public int Compare(PlayerSkillModel x, PlayerSkillModel y)
    {
        if (x.level == y.level)
        {
            return x.cfgId.CompareTo(y.cfgId);
        }
        return x.level.CompareTo(y.level);
    }
}
