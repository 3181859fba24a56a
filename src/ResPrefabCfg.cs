using UnityEngine;

/// <summary>
/// Settings an artist puts on a pooled asset: its radius and lifetime override the defaults, and
/// subclasses set up their own parts when the pool prepares the prefab.
/// </summary>
public class ResPrefabCfg : MonoBehaviour
{
    public float radius;
    public float lifeTime;

    protected virtual void _DoInitPrefab() { }

    public void _InitPrefab()
    {
        _DoInitPrefab();
    }
}
