/*
 * Pooled particle effect with a lifetime timer, an optional fade before recycling, and optional
 * following of a bind target. Each use from the pool restarts emission and, unless the instance is
 * immortal, schedules FadeoutParticle after lifeTime. Recycling can be deferred by fadeTime while
 * emission is paused. Particle systems and trails are collected once at prefab init, and DoRecycle
 * restores the recycle type and clears binding state so the next use starts fresh.
 */
using System.Collections.Generic;

using UnityEngine;

sealed public class ParticlesPrefab : ResPrefab
{
    /// <summary>
    /// Seconds between pausing emission and the actual recycle; zero or less recycles at once.
    /// </summary>
    public float fadeTime;

    public RecyleType recyleType;

    public string bone;
    public BindType bindType;

    public ParticleSystemScalingMode scalingMode;

    /// <summary>
    /// The recyleType captured in _DoInitPrefab, written back on every recycle.
    /// </summary>
    RecyleType mOriginRecyleType;
    Transform mSenderTransform;
    Transform mBindTarget;

    const string gFadeoutParticle = "FadeoutParticle";
    const string gRecycleParticles = "RecycleParticles";

    /// <summary>
    /// Serialized so lists built on the template prefab carry over to clones made from it.
    /// </summary>
    [SerializeField]
    List<ParticleSystem> mParticles;

    /// <summary>
    /// Only these systems have their emission module toggled; systems whose emission was off at
    /// init stay off.
    /// </summary>
    [SerializeField]
    List<ParticleSystem> mEnabledEmissions;

    [SerializeField]
    TrailRenderer[] mTrailRenderers;

    public bool updateLayer = true;

    public bool isBindBone
    {
        get
        {
            return bindType == BindType.bone;
        }
    }

    public Transform bindBone
    {
        get
        {
            return mBindTarget;
        }
    }

    void Update()
    {
        // Bone binding does nothing here, and SetBindTarget enables Update only for the two world
        // modes. World-position mode copies position only, while the forward mode also takes
        // rotation from the sender when one is set.
        if (mBindTarget != null)
        {
            switch (bindType)
            {
            case BindType.worldPos:
                transform.position = mBindTarget.position;
                break;
            case BindType.worldPosAndFoward:
                transform.position = mBindTarget.position;
                if (mSenderTransform != null)
                {
                    transform.rotation = mSenderTransform.rotation;
                }
                break;
            }
        }
    }

    protected override void DoInstanced()
    {
        base.DoInstanced();

        Resume();

        if (!isImmortal)
        {
            // Also drops any fade or recycle still pending from a previous use.
            CancelInvoke();
            Invoke(gFadeoutParticle, lifeTime);
        }
    }

    protected override void DoReuse()
    {
        base.DoReuse();

        switch (bindType)
        {
        case BindType.worldPos:
        case BindType.worldPosAndFoward:
            break;
        default:
            break;
        }

        Resume();

        if (!isImmortal)
        {
            CancelInvoke();
            Invoke(gFadeoutParticle, lifeTime);
        }

        // Clears trails so a reused effect does not draw a streak from where it was last shown.
        ClearTrail();
    }

    protected override void DoRecycle()
    {
        base.DoRecycle();

        recyleType = mOriginRecyleType;
        mSenderTransform = null;
        mBindTarget = null;
        CancelInvoke();
    }

    void ClearTrail()
    {
        if (mTrailRenderers != null)
        {
            for (int i = 0, imax = mTrailRenderers.Length; i < imax; ++i)
            {
                mTrailRenderers[i].Clear();
            }
        }
    }

    void RecycleParticles()
    {
        inst.Recycle(true, true);
    }

    protected override bool DoQueryRecycle()
    {
        // Returns false to hold off recycling: emission stops, live particles can finish, and
        // RecycleParticles runs after fadeTime.
        if (fadeTime > 0)
        {
            Pause();
            Invoke(gRecycleParticles, fadeTime);
            return false;
        }
        return true;
    }

    protected override void _DoInitPrefab()
    {
        base._DoInitPrefab();

        // Captured once here so DoRecycle can undo runtime changes to recyleType.
        mOriginRecyleType = recyleType;

        // Passing true includes inactive children.
        var particlesArr = GetComponentsInChildren<ParticleSystem>(true);
        if (particlesArr.Length > 0)
        {
            mParticles = new List<ParticleSystem>(particlesArr);
            mEnabledEmissions = new List<ParticleSystem>();

            ParticleSystem ps = null;
            for (int i = 0, imax = mParticles.Count; i < imax; ++i)
            {
                ps = mParticles[i];
                if (ps.emission.enabled)
                {
                    mEnabledEmissions.Add(ps);
                }
            }
        }
        mTrailRenderers = GetComponentsInChildren<TrailRenderer>(true);
    }

    void SetEmissionsEnable(bool enable)
    {
        // With no particle systems, mEnabledEmissions was never built, so both loops are skipped.
        if (mParticles == null)
        {
            return;
        }

        ParticleSystem ps;
        int psCount = mParticles.Count;
        if (enable)
        {
            for (int i = 0, imax = psCount; i < imax; ++i)
            {
                ps = mParticles[i];
                // Each system restarts from time zero without touching its children, because the
                // children are already in the list themselves.
                ps.Clear();
                ps.time = 0;
                ps.Play(false);
            }
        }
        else
        {
            for (int i = 0, imax = psCount; i < imax; ++i)
            {
                ps = mParticles[i];
                ps.Stop(false);
            }
        }

        ParticleSystem.EmissionModule emission;
        int eCount = mEnabledEmissions.Count;
        for (int i = 0, imax = eCount; i < imax; ++i)
        {
            ps = mEnabledEmissions[i];
            emission = ps.emission;
            emission.enabled = enable;
        }
    }

    public void SetLifeTime(float value)
    {
        lifeTime = value;
        // An immortal effect only stores the value; no timer is set.
        if (!isImmortal)
        {
            CancelInvoke();
            Invoke(gFadeoutParticle, lifeTime);
        }
    }

    public void FadeoutParticle()
    {
        inst.Recycle(false, true);
    }

    public void Pause()
    {
        SetEmissionsEnable(false);
    }

    public void Resume()
    {
        SetEmissionsEnable(true);
    }

    public void SetSender(Transform value)
    {
        mSenderTransform = value;
    }

    public void SetBindTarget(Transform value)
    {
        mBindTarget = value;
        // Following runs only with a target and a non-bone bind type.
        enabled = mBindTarget != null && bindType != BindType.bone;
    }

    public enum BindType
    {
        bone = 0,
        worldPos = 1,
        worldPosAndFoward = 2,
    }

    public enum RecyleType
    {
        lifeTime = 0,
        recyleOnPerformBreaked = 1,
        recyleOnPerformChanged = 2,
    }
}
