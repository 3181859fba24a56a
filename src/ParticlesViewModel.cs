/*
 * Moves a pooled particle effect through three states: normal, flying once Follow detaches it
 * toward a target, and reached once Reached fades it out. The recycle event, subscribed in Start
 * and removed in DoOnDestroy, resets it to normal and destroys any temporary target. Queries about
 * sender, target and hits go to an IParticlesAdapter set by SetIParticles, and they return null or
 * do nothing when none is set.
 */
using UnityEngine;

sealed public class ParticlesViewModel : ViewModelBase
{
    public enum ParticlesState
    {
        normal = 0,
        flying = 1,
        reached = 2,
    }

    public ParticlesPrefab prefab;
    public Transform target;
    public ResInstance inst
    {
        get
        {
            if (prefab != null)
            {
                return prefab.inst;
            }
            return null;
        }
    }

    public ParticlesState state { get; private set; }

    public bool isNormal
    {
        get
        {
            return state == ParticlesState.normal;
        }
    }

    public bool isFlying
    {
        get
        {
            return state == ParticlesState.flying;
        }
    }

    public bool isReached
    {
        get
        {
            return state == ParticlesState.reached;
        }
    }

    public PerformanceBaseModel performance { get; private set; }

    /// <summary>
    /// Created only by Follow(Vector3) and destroyed on recycle or destroy.
    /// </summary>
    Transform mTempTarget;
    IParticlesAdapter mIParticles;

    void Start()
    {
        if (prefab != null && prefab.inst != null)
        {
            prefab.inst.onRecyleEvts += OnRecyleEvt;
        }
    }

    protected override void DoOnDestroy()
    {
        if (prefab != null && prefab.inst != null)
        {
            prefab.inst.onRecyleEvts -= OnRecyleEvt;
        }

        base.DoOnDestroy();

        if (mTempTarget != null)
        {
            GameObject.Destroy(mTempTarget.gameObject);
        }
    }

    void OnRecyleEvt()
    {
        target = null;
        state = ParticlesState.normal;
        if (mTempTarget != null)
        {
            GameObject.Destroy(mTempTarget.gameObject);
        }
        mTempTarget = null;
    }

    void DetouchBind(Transform parent)
    {
        // With no parent, local scale equals world scale, so copying lossyScale keeps the visible
        // size after detaching.
        var scale = transform.lossyScale;
        transform.SetParent(null, true);
        transform.localScale = scale;
    }

    void RecycleManual()
    {
        if (inst != null)
        {
            inst.Recycle(true, true);
        }
    }

    public void SetIParticles(IParticlesAdapter value)
    {
        mIParticles = value;
    }

    public void SetPerformance(PerformanceBaseModel value)
    {
        performance = value;

        // An immortal effect is recycled half a second after it is given no performance, or one
        // whose action is already over.
        if (inst.isImmortal)
        {
            if (performance == null || performance.performingActionOvered)
            {
                this.Invoke("RecycleManual", 0.5f);
            }
        }
    }

    public void Follow(ModelBase targetModel, Transform target)
    {
        // Runs before the state check, so even a refused call cancels a pending RecycleManual.
        CancelInvoke();

        if (!isNormal)
        {
            return;
        }

        state = ParticlesState.flying;

        this.target = target;

        DetouchBind(null);

        // Notifies any component on this object with an OnFollow method; none is required.
        SendMessage("OnFollow", null, SendMessageOptions.DontRequireReceiver);
    }

    public void Follow(Vector3 pos)
    {
        if (!isNormal)
        {
            return;
        }

        // Not parented, so it stays at pos in world space.
        mTempTarget = GoHelper.CreateGameObject(null, "TempTarget").transform;
        mTempTarget.position = pos;

        Follow(null, mTempTarget);
    }

    public void Reached()
    {
        if (isReached)
        {
            return;
        }

        state = ParticlesState.reached;

        // Runs once per use; later calls return early until recycling resets the state.
        prefab.FadeoutParticle();
    }

    public void Hited(int hitType, float hitDelay)
    {
        if (mIParticles != null)
        {
            mIParticles.Hited(performance, hitType, hitDelay);
        }
    }

    public Transform GetSenderTargetBone(string bone)
    {
        if (mIParticles != null)
        {
            return mIParticles.GetSenderTarget(bone);
        }
        return null;
    }

    public Transform GetTargetTargetBone(string bone)
    {
        if (target != null)
        {
            // A follow target takes precedence, and the bone name is then ignored.
            return target;
        }

        if (mIParticles != null)
        {
            return mIParticles.GetTargetTarget(bone);
        }
        return null;
    }

    public void TurnTo(Vector3 target)
    {
        if (mIParticles != null)
        {
            mIParticles.TurnToTarget(target);
        }
    }

    public GameObject GetTargetBody()
    {
        if (mIParticles != null)
        {
            return mIParticles.GetTargetBody();
        }
        return null;
    }
}
