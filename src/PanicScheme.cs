using UnityEngine;

public class PanicScheme : RoleBaseScheme
{
    public float range = 5;

    private Vector3 mInitPos = Vector3.zero;

    protected override void DoInit()
    {
        base.DoInit();
        mInitPos = actor.position;
    }

    protected override void DoThink()
    {
        base.DoThink();

        if (actor.moveAction.isMoving)
        {
            return;
        }
        // Picks a random yaw around the vertical axis, so the heading can be any direction.
        // The distance along it is anywhere from 0 to range.
        Quaternion rRotation = Quaternion.Euler(0f, Random.Range(0f, 360f), 0f);
        // The destination is taken around the position at init, so wandering stays within range of
        // that spot.
        Vector3 rDest = mInitPos + rRotation * (Vector3.forward * Random.Range(0, range));
        ctrlledActor.move.MovePath(rDest, 0.1f, false);
	}

    public void SetParam(float rv)
    {
        range = rv;
    }
}
