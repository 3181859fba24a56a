/*
 * Each enable starts a timer that runs the enter commands after time seconds; disabling the
 * trigger deactivates the object, which cancels a pending timer.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class TimeTriggerViewModel : LevelTriggerBase
{
    public float time;

    public override void EnableTrigger()
    {
        base.EnableTrigger();

        StartCoroutine(TimerTrigger());
    }

    IEnumerator TimerTrigger()
    {
        yield return new WaitForSeconds(time);

        EnterExecute();
    }
}
