/*
 * Starts an auto path move to pos when MoveTo is called; its coroutine reports completion at once
 * instead of waiting for arrival.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class LevelMoveScheme : RoleBaseScheme
{
    public Vector3 pos;
    public float stoppingDis;
    public void MoveTo()
    {
        AssistService.SetAutoMove(true);
        ctrlledActor.move.MovePath(pos, stoppingDis, true);
    }
    protected override IEnumerator PerformCo()
    {
        Completed();
        yield return 1;
    }
}
