/*
 * On each think after the map is entered, recommends a death scheme while the controlled role is
 * dead; the scheme is created on first need and then reused.
 */
using UnityEngine;

public class DeathStrategy : BaseStrategy
{
    DeathScheme mScheme;

    protected override void DoThink()
    {
        base.DoThink();

        if (!GameService.isEnterdMap)
        {
            return;
        }

        bool isDeath = ZoneService.ctrlledRole != null && ZoneService.ctrlledRole.isDeaded;
        if (isDeath)
        {
            if (mScheme == null)
            {
                mScheme = ATMindFactory.CreateHangeScheme(parent);
            }

            Recommend(mScheme);
        }
    }
}
