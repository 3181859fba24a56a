/*
 * Turns pvm toward the target body each frame. With selfTurnTo it also turns this effect to face
 * the body on the horizontal plane. When the target's pooled instance is recycled, aiming goes on
 * at a temporary object left at its last position and rotation.
 */
using UnityEngine;

/// <summary>
/// * 朝向
/// * 把粒子朝向目标，
/// </summary>
public class ParticlesTurnTo : ParticlesCmd
{
    public bool selfTurnTo = false;
    private ResInstance mTargetInst;
    private Transform mTarget;
    private Transform mTempTarget;

    void OnDestroy()
    {
        UnhookTargetInst();
        if (mTempTarget != null)
        {
            Destroy(mTempTarget.gameObject);
        }
    }

    private void OnTargetRecyleEvt()
    {
        if (mTargetInst == null)
            return;
        // Unhooking first makes the handler run once per hook; the temporary object is made once
        // and destroyed in OnDestroy.
        mTargetInst.onRecyleEvts -= OnTargetRecyleEvt;

        if (mTarget == null)
            return;
        if (mTempTarget == null)
        {
            var go = GoHelper.CreateGameObject(null, "ParticlesTurnTo_Temp");
            mTempTarget = go.transform;
        }
        mTempTarget.position = mTarget.position;
        mTempTarget.rotation = mTarget.rotation;
        mTarget = mTempTarget;
    }

    void Update()
    {
        if (mTarget != null && pvm != null)
        {
            pvm.TurnTo(mTarget.position);

            if (selfTurnTo)
            {
                var vec = mTarget.position - transform.position;
                // Dropping y keeps the effect upright; a target straight above or below gives a
                // zero vector, which LookRotation cannot use, so the rotation is left as it is.
                vec.y = 0;
                if (vec != Vector3.zero)
                {
                    this.transform.rotation = Quaternion.LookRotation(vec); ;
                }
            }
        }
    }

    private void UnhookTargetInst()
    {
        if (mTargetInst != null)
        {
            mTargetInst.onRecyleEvts -= OnTargetRecyleEvt;
            mTargetInst = null;
        }
    }

    protected override void DoExecute()
    {
        base.DoExecute();
        // Any hook from an earlier run is removed before a new target is taken.
        UnhookTargetInst();

        if (pvm != null)
        {
            var body = pvm.GetTargetBody();
            if (body != null)
            {
                mTarget = body.transform;

                mTargetInst = body.GetComponent<ResInstance>();
                if (mTargetInst != null)
                {
                    mTargetInst.onRecyleEvts += OnTargetRecyleEvt;
                }
            }
        }
    }

    protected override void DoReset()
    {
        base.DoReset();
        UnhookTargetInst();
    }
}
