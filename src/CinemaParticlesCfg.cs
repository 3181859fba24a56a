/*
 * Particle prefab config that, when the prefab is initialised, copies its bone name and bind type
 * onto a ParticlesPrefab component on the same object.
 */
using UnityEngine;

public class CinemaParticlesCfg : ResPrefabCfg
{
    public string bone;
    public ParticlesPrefab.BindType bindType;
    public ParticleSystemScalingMode scalingMode = ParticleSystemScalingMode.Hierarchy;

    private void Awake()
    {
        this.InitParticles();
    }

    private void InitParticles()
    {
        ParticleSystem[] ps = this.GetComponentsInChildren<ParticleSystem>(true);
        for (int i = 0, size = ps.Length; i < size; ++i)
        {
            ParticleSystem p = ps[i];
        }
    }

    protected override void _DoInitPrefab()
    {
        base._DoInitPrefab();
        ParticlesPrefab p = this.GetComponent<ParticlesPrefab>();
        // Without a ParticlesPrefab on this object, bone and bindType are not applied anywhere.
        if (p != null)
        {
            p.bone = this.bone;
            p.bindType = this.bindType;
        }
    }
}
