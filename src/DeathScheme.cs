/*
 * After one frame, checks every two seconds whether the controlled role is dead and requests a
 * revive with RESURGENCE_TYPE.OMNIPOTENT, looping until the scheme's coroutine is stopped.
 */
using UnityEngine;
using System.Collections;

public class DeathScheme : BaseScheme
{
    protected override IEnumerator PerformCo()
    {
        yield return null;

        WaitForSeconds wt = new WaitForSeconds(2);

        while (true)
        {
            yield return wt;

            bool isDeath = ZoneService.ctrlledRole != null && ZoneService.ctrlledRole.isDeaded;
            if (isDeath)
            {
                GameFacade.QuestRelive(RESURGENCE_TYPE.OMNIPOTENT);
            }
        }
    }
}
