using UnityEngine;

/// <summary>
/// Behaviour of a pooled object through its life: set up once on the pool's prefab, then on each
/// copy when it is handed out (instanced the first time, reused later), asked before it is recycled
/// (it may defer that, e.g. to let particles fade) and told once it is back in the pool. A
/// lifeTime of 0 or less keeps the object until it is recycled by hand.
/// </summary>
public class ResPrefab : MonoBehaviour
{
    public ResInstance inst;
    public float radius;
    public float lifeTime;

    public bool isImmortal { get { return lifeTime <= 0; } }

    protected virtual void _DoInitPrefab() { }
    protected virtual void DoInstanced() { }
    protected virtual void DoReuse() { }
    protected virtual bool DoQueryRecycle() { return true; }
    protected virtual void DoRecycle() { }
    protected virtual void DoRecycled() { }

    public void _InitPrefab()
    {
        _DoInitPrefab();
    }

    public void _Instanced()
    {
        DoInstanced();
    }

    public void _Reuse()
    {
        DoReuse();
    }

    /// <summary>
    /// False when the object wants to finish first; it then recycles itself later.
    /// </summary>
    public bool _QueryRecycle()
    {
        return DoQueryRecycle();
    }

    public void _Recycle()
    {
        DoRecycle();
    }

    public void _Recycled()
    {
        DoRecycled();
    }
}
