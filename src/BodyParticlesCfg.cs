/*
 * Caches every trail renderer under the object, inactive ones included, in Awake and clears them
 * on each enable, so a reused effect starts without old trail segments.
 */
using UnityEngine;

public class BodyParticlesCfg : MonoBehaviour
{
    public ParticleSystemScalingMode scalingMode;

    private TrailRenderer[] mTrailRenderers;

    private void Awake()
    {
        mTrailRenderers = this.GetComponentsInChildren<TrailRenderer>(true);
    }

    /// <summary>
    /// Copies the scalingMode field onto every child particle system, inactive ones included.
    /// </summary>
    private void InitScaleMode()
    {
        ParticleSystem[] ps = this.GetComponentsInChildren<ParticleSystem>(true);
        for (int i = 0, size = ps.Length; i < size; ++i)
        {
            ParticleSystemRenderer render = ps[i].GetComponent<ParticleSystemRenderer>();
            ps[i].scalingMode = scalingMode;
        }
    }

    void OnEnable()
    {
        if (this.mTrailRenderers == null)
        {
            return;
        }
        for (int i = 0, size = this.mTrailRenderers.Length; i < size; ++i)
        {
            this.mTrailRenderers[i].Clear();
        }
    }
}
