using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// One pooled resource, on its own node under PoolService. It holds the loaded asset with the
/// bundles it came from and, for resources handed out as copies, the prefab the copies are made
/// from and the copies that came back for reuse. Callbacks waiting for the load run once it ends.
/// </summary>
public class ResPool : MonoBehaviour
{
    public delegate void PoolRequested(ResPool pool);

    public string prefabkey;
    public string prefabName;
    public string realPrefabName;
    public ResLoader loader;
    public PoolRequested onLoadedEvts;

    public Object asset { get; private set; }
    public AudioClip asAudioClipAsset { get { return asset as AudioClip; } }
    public Material asMaterialAsset { get { return asset as Material; } }
    public TextAsset asTextAsset { get { return asset as TextAsset; } }
    public AnimationClip asAnimationClipAsset { get { return asset as AnimationClip; } }

    /// <summary>
    /// The prefab copies are made from; null for asset pools and for failed loads.
    /// </summary>
    public ResInstance prefab { get; private set; }

    public bool isLoaded { get; private set; }

    /// <summary>
    /// Users holding the asset itself (IncRef/DecRef); the pool is not cleaned up while any do.
    /// </summary>
    public int refCount { get; private set; }

    public void IncRef()
    {
        ++refCount;
        mLastUseTime = Time.time;
    }

    public void DecRef()
    {
        if (refCount > 0)
        {
            --refCount;
        }
        mLastUseTime = Time.time;
    }
    public bool isLoading { get { return !isLoaded; } }

    /// <summary>
    /// Preloaded resources are kept when the pools are cleaned up.
    /// </summary>
    public bool isPreloaderRes { get; private set; }

    /// <summary>
    /// True when the asset came from the built-in resources, not from a bundle, so an update of
    /// the bundles can't make it stale.
    /// </summary>
    public bool isOrigin { get { return mABIs.Count == 0; } }

    /// <summary>
    /// False once the bundles the asset came from were replaced by newer copies.
    /// </summary>
    public bool valid { get { return AssetBundleService.CheckValid(mABIs, false); } }

    List<AssetBundleInfo> mABIs = new List<AssetBundleInfo>();
    List<ResInstance> mFreeInsts = new List<ResInstance>();
    List<ResInstance> mUsingInsts = new List<ResInstance>();
    List<InstResRequester> mRequesters = new List<InstResRequester>();
    float mLastUseTime;

    /// <summary>
    /// Seconds without a copy handed out before the pool is cleaned up.
    /// </summary>
    const float gIdleTime = 30f;

    /// <summary>
    /// The requests waiting for copies, handed over once (the list is emptied).
    /// </summary>
    public List<InstResRequester> validInstRequester
    {
        get
        {
            List<InstResRequester> list = mRequesters.FindAll(x => x != null && x.requested != null);
            mRequesters.Clear();
            return list;
        }
    }

    public void AddRequester(InstResRequester requester)
    {
        if (requester != null)
        {
            mRequesters.Add(requester);
        }
    }

    public void _SetIsPreloaderRes(bool value)
    {
        isPreloaderRes = value;
    }

    /// <summary>
    /// Takes asset and the bundle references that keep it; the references held before are given
    /// back.
    /// </summary>
    public void _SetAsset(Object value, List<AssetBundleInfo> abis)
    {
        if (mABIs.Count > 0)
        {
            AssetBundleService.DecAssetBundles(mABIs);
        }
        asset = value;
        if (abis != null)
        {
            mABIs.AddRange(abis);
        }
    }

    public void _SetPrefab(ResInstance inst)
    {
        prefab = inst;
        if (inst != null)
        {
            PoolService._AddPrefab(inst);
        }
    }

    /// <summary>
    /// Marks the pool loaded and runs the callbacks that waited for it.
    /// </summary>
    public void _Loaded()
    {
        isLoaded = true;
        mLastUseTime = Time.time;
        PoolRequested evts = onLoadedEvts;
        onLoadedEvts = null;
        if (evts != null)
        {
            evts(this);
        }
    }

    /// <summary>
    /// A copy for datum: one that came back is reused, else the prefab is copied. Null when the pool
    /// has no prefab.
    /// </summary>
    public ResInstance _Clone(ModelBase datum)
    {
        if (prefab == null)
            return null;

        mLastUseTime = Time.time;
        ResInstance inst = null;
        while (mFreeInsts.Count > 0 && inst == null)
        {
            inst = mFreeInsts[mFreeInsts.Count - 1];
            mFreeInsts.RemoveAt(mFreeInsts.Count - 1);
        }

        if (inst != null)
        {
            mUsingInsts.Add(inst);
            inst._Reuse(datum);
        }
        else
        {
            GameObject go = GoHelper.Instantiate(prefab, null);
            if (go == null)
                return null;
            go.name = prefab.name;
            inst = go.GetComponent<ResInstance>();
            inst._SetOrigin(this, prefab);
            mUsingInsts.Add(inst);
            inst._Instanced(datum);
        }
        Singleton<PoolService>.instance._Requested(inst);
        return inst;
    }

    /// <summary>
    /// A copy came back: it waits for reuse unless it is being destroyed.
    /// </summary>
    public void _Recycle(ResInstance inst, bool destroyInst)
    {
        mUsingInsts.Remove(inst);
        if (inst == null)
            return;
        if (destroyInst)
        {
            Destroy(inst.gameObject);
            return;
        }
        if (!mFreeInsts.Contains(inst))
        {
            mFreeInsts.Add(inst);
        }
    }

    /// <summary>
    /// Once the pool has been idle for gIdleTime seconds (with strict, at once), the copies waiting
    /// for reuse are destroyed, and so is the pool itself when no copy is out, nothing waits for
    /// one and it was not preloaded.
    /// </summary>
    public void _GC(bool strict)
    {
        mUsingInsts.RemoveAll(x => x == null);
        if (!isLoaded)
            return;
        if (!strict && Time.time - mLastUseTime < gIdleTime)
            return;

        for (int i = mFreeInsts.Count - 1; i >= 0; --i)
        {
            ResInstance inst = mFreeInsts[i];
            if (inst != null)
            {
                Destroy(inst.gameObject);
            }
        }
        mFreeInsts.Clear();

        if (isPreloaderRes || refCount > 0 || mUsingInsts.Count > 0 || mRequesters.Count > 0)
            return;
        _DestroyPool();
    }

    /// <summary>
    /// Drops the pool: its asset and bundles are given back and its node destroyed.
    /// </summary>
    public void _DestroyPool()
    {
        PoolService._UnLoadPool(prefabkey);
        for (int i = 0, max = mFreeInsts.Count; i < max; ++i)
        {
            if (mFreeInsts[i] != null)
            {
                Destroy(mFreeInsts[i].gameObject);
            }
        }
        mFreeInsts.Clear();
        _SetAsset(null, null);
        prefab = null;
        Destroy(gameObject);
    }
}
