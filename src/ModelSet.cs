/*
 * Keeps a keyed collection of TV model components twice over: in a dictionary for key lookup and
 * in a list for insertion-ordered, indexed access. Models are created from modelPrefab or added as
 * components on this GameObject, and are optionally recycled through a ModelSetCache instead of
 * being destroyed. Creating, removing or notifying marks the set dirty and raises onDataDirtyEvts
 * until ClearDirty. SaveBakeData and OnDataSaved bracket a refresh: every key created or read in
 * between is recorded, and at OnDataSaved all other keys are removed. ModelSetBase holds a static
 * count of live model instances, and ModelSetCache stores retired models reset for reuse.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using XLua;

/// <summary>
/// 模块集合
/// </summary>
public class ModelSet<TK, TV> : ModelSetBase where TV : ModelBase
{
    #region 数据
    public InstParentType instParent = InstParentType.parent;
    /// <summary>
    /// Chooses how DoCreateModel takes a model out of the cache: by the same key, by the same
    /// cfgId, or otherwise the most recently stored one.
    /// </summary>
    public CacheType cacheType;

    /// <summary>
    ///  缓存的数量
    /// </summary>
    public int cache;

    /// <summary>
    /// 模块最大容量
    /// </summary>
    public int capacity = 100;

    [EnumFlags]
    public MaskedEnum validViewMask;

    public bool needCheck
    {
        // True when any flag in validViewMask is set.
        get { return validViewMask != (MaskedEnum)0; }
    }

    /// <summary>
    /// 数据被被修改
    /// </summary>
    public bool isDirty { get; private set; }

    /// <summary>
    /// 数据源被修改
    /// </summary>
    public bool dependencyIsDirty { get; private set; }

    public bool isDirty_All
    {
        get
        {
            return isDirty || dependencyIsDirty;
        }
    }

    /// <summary>
    /// 模块模版
    /// </summary>
    public UnityEngine.Object modelPrefab;

    /// <summary>
    /// Both collections always hold the same models; the dictionary stores them as ModelBase and
    /// public getters cast back to TV.
    /// </summary>
    Dictionary<TK, ModelBase> mModels = new Dictionary<TK, ModelBase>();

    List<TV> mLstModels = new List<TV>();

    public Action<TV, TK> onInitModelEvts;
    public Action<TV> onCreateModelEvts;
    public Action<TV> onDestroyModelEvts;
    public Action onDataChangeEvts;
    public Action onDataDirtyEvts;
    ModelSetCache<TK, TV> mCache;
    #endregion

    #region 方法
    void Awake()
    {
        // Awake replaces both collections with new empty ones, so the set starts with no models.
        mModels = new Dictionary<TK, ModelBase>();
        mLstModels = new List<TV>();

        if (AppPlatformSetting.instance.cacheModel && cache > 0)
        {
            mCache = new ModelSetCache<TK, TV>(cache);
        }

        SetInstParent(instParent);
    }

    protected override void DoModelChanged()
    {
        base.DoModelChanged();

        try
        {
            // Runs when the inherited NotifyDatumChange is called on the set: it marks the set
            // dirty and raises onDataChangeEvts after the datum hook.
            SetDirty();

            onDataChangeEvts = (Action)DelegateHelper.ClearNullTarget(onDataChangeEvts);
            if (onDataChangeEvts != null)
            {
                onDataChangeEvts();
            }
        }
        catch (Exception e)
        {
            Debug.LogException(e);
        }
    }

    /// <summary>
    /// 添加模块
    /// </summary>
    /// <param name="key"></param>
    /// <param name="value"></param>
    void AddModel(TK key, TV value)
    {
        // The key is recorded as still present when a backup window is open.
        AddBakKey(key);

        //同一key， 直接覆盖
        if (mModels.ContainsKey(key))
        {
            // CreateModel only reaches this branch when the stored model compares equal to null,
            // which in Unity means it was destroyed; the list drops such null entries and the new
            // model is appended.
            mModels[key] = value;
            mLstModels.RemoveAll(x => x == null);
            mLstModels.Add(value);
        }
        else
        {
            mModels.Add(key, value);
            mLstModels.Add(value);
        }
    }

    TV DoCreateModel(TK key, int cfgId)
    {
        TV model = null;
        if (mCache != null)
        {
            // byKey returns a model previously checked in under the same key, byCfg one whose
            // cfgId matches, and any other value takes the most recently checked-in model.
            switch (cacheType)
            {
                case CacheType.byKey:
                    model = mCache.CheckOutByKey(key);
                    break;
                case CacheType.byCfg:
                    model = mCache.CheckOutByCfg(cfgId);
                    break;
                default:
                    model = mCache.CheckOutByLast();
                    break;
            }
        }

        if (model == null)
        {
            if (modelPrefab != null)
            {
                var go = Instantiate(modelPrefab, mParent) as GameObject;
                // With no parent transform, the instance is marked DontDestroyOnLoad so it
                // survives scene loads.
                if (mParent == null) DontDestroyOnLoad(go);
                model = go.GetComponent<TV>();
            }
            else
            {
                // Without a prefab, the model is a component added to the set's own GameObject.
                model = gameObject.AddComponent<TV>();
            }

            // The global count rises only for newly made instances; a model taken from the cache
            // was already counted.
            ++gModelTotal;
        }

        // Both callbacks run for cached and new models alike, the init callback first and with the
        // key; UseUidInitor installs one that copies the key into uid.
        if (onInitModelEvts != null)
        {
            onInitModelEvts(model, key);
        }

        if (onCreateModelEvts != null)
        {
            onCreateModelEvts(model);
        }

        return model;
    }

    void DoDestroyModel(TK key, TV value)
    {
        if (value == null) return;

        // The destroy callback runs before the model is parked in the cache, where ResetModel
        // clears its state.
        if (onDestroyModelEvts != null)
        {
            onDestroyModelEvts(value);
        }

        TV cacheValue = value;
        if (mCache != null)
        {
            // CheckIn returns the model to destroy: the oldest cached one if it evicted one,
            // otherwise null; without a cache the value itself is destroyed.
            cacheValue = mCache.CheckIn(key, value);
        }

        if (cacheValue != null)
        {
            if (modelPrefab != null)
            {
                // Prefab-based models lose their whole GameObject, while component models lose
                // only the component.
                Destroy(cacheValue.gameObject);
            }
            else
            {
                Destroy(cacheValue);
            }

            --gModelTotal;
        }
    }
    #endregion

    #region 脏数据
    void SetDirtyInner()
    {
        // onDataDirtyEvts fires on every call, even when the set is already dirty.
        isDirty = true;
        if (onDataDirtyEvts != null)
        {
            onDataDirtyEvts();
        }
    }

    public void SetDirty()
    {
        SetDirtyInner();
    }
    #endregion

    #region 模块设置

    public void SetInstParent(InstParentType value)
    {
        instParent = InstParentType.nil;
        mParent = null;
    }

    /// <summary>
    /// 模块参数
    /// </summary>
    Transform mParent;

    /// <summary>
    /// 默认由 uid 初始化模块
    /// </summary>
    public void UseUidInitor()
    {
        // Assignment replaces any init callback already registered.
        onInitModelEvts = OnInitByUid;
    }

    void OnInitByUid(TV model, TK key)
    {
        // The uid is the key's string form; for example, key 42 gives uid "42".
        model.uid = key.ToString();
    }

    public void SetCache(int value)
    {
        cache = value;
        // The cache is active only when the platform setting allows it and value is positive; in
        // every other case mCache is dropped.
        if (AppPlatformSetting.instance.cacheModel)
        {
            if (cache > 0)
            {
                if (mCache == null)
                {
                    mCache = new ModelSetCache<TK, TV>(cache);
                }

                // An existing cache is resized rather than recreated, so the models it holds
                // remain available.
                mCache.SetCache(value);
            }
            else
            {
                mCache = null;
            }
        }
        else
        {
            mCache = null;
        }
    }
    #endregion

    #region 外部接口

    /// <summary>
    /// Model数量
    /// </summary>
    [ShowProperty]
    public int count
    {
        get { return mLstModels.Count; }
    }

    [ShowProperty]
    public int cacheCount
    {
        get
        {
            return mCache != null ? mCache.cacheCount : 0;
        }
    }

    public override int GetModelCount()
    {
        return count;
    }

    /// <summary>
    /// 获取模块
    /// </summary>
    /// <param name="idx"></param>
    /// <returns></returns>
    public TV GetModelAt(int idx)
    {
        // Indexes the list in insertion order and throws for an index outside 0 to count - 1.
        return mLstModels[idx];
    }

    /// <summary>
    /// 获取模块
    /// </summary>
    /// <param name="key"></param>
    /// <returns></returns>
    public TV GetModel(TK key)
    {
        ModelBase model = null;
        if (mModels.TryGetValue(key, out model))
        {
            // A successful lookup also counts as touching the key, so reading a model during a
            // backup window keeps it at OnDataSaved; a missing key returns null.
            AddBakKey(key);

            return (TV)model;
        }

        return null;
    }

    /// <summary>
    /// 是否存在Model
    /// </summary>
    /// <param name="key"></param>
    /// <returns></returns>
    public bool HaveModel(TK key)
    {
        // Unlike GetModel, this check does not record the key for the backup window.
        return mModels.ContainsKey(key);
    }

    /// <summary>
    /// 获取或创建模块
    /// </summary>
    /// <param name="key"></param>
    /// <param name="cfgId"></param>
    /// <returns></returns>
    public TV FindElseCreateModel(TK key, int cfgId = 0)
    {
        ModelBase model = null;
        if (mModels.TryGetValue(key, out model))
        {
            AddBakKey(key);
            return (TV)model;
        }
        else
        {
            return CreateModel(key, cfgId);
        }
    }

    /// <summary>
    /// 创建模块
    /// </summary>
    /// <param name="key"></param>
    /// <param name="cfgId"></param>
    /// <returns></returns>
    public TV CreateModel(TK key, int cfgId = 0)
    {
        // The set is marked dirty even when the model already exists and nothing is created.
        SetDirty();

        // GetModel returns null for a destroyed model that is still mapped, so such a key gets a
        // fresh model, which AddModel then stores over the old entry.
        TV item = GetModel(key);
        if (item == null)
        {
            item = DoCreateModel(key, cfgId);
            AddModel(key, item);
        }

        return item;
    }

    [CSharpCallLua]
    public TV FindModel(Predicate<TV> match)
    {
        // The search scans the list in insertion order; FindAllModel returns a new list.
        return mLstModels.Find(match);
    }

    [CSharpCallLua]
    public List<TV> FindAllModel(Predicate<TV> match)
    {
        return mLstModels.FindAll(match);
    }

    /// <summary>
    /// 获取所有模块
    /// </summary>
    /// <returns></returns>
    public List<TV> GetAllModels()
    {
        // A copy is returned so callers can add or remove models while iterating over it.
        return new List<TV>(mLstModels);
    }

    /// <summary>
    /// 从像素集中移除模块
    /// </summary>
    /// <param name="key"></param>
    public void RemoveModel(TK key)
    {
        var model = GetModel(key);
        if (model != null)
        {
            SetDirty();

            // The model leaves both collections before its destroy callback runs, so the callback
            // sees the set without it.
            mModels.Remove(key);
            mLstModels.Remove(model);

            DoDestroyModel(key, model);
        }
    }

    /// <summary>
    /// 清理模块
    /// </summary>
    public void ClearModel()
    {
        // Even an empty set is marked dirty; each model goes through DoDestroyModel and may land
        // in the cache.
        SetDirty();

        foreach (var kv in mModels)
        {
            DoDestroyModel(kv.Key, (TV)kv.Value);
        }

        mLstModels.Clear();
        mModels.Clear();
    }

    /// <summary>
    /// 清理无效(已被回收的对象)的模块
    /// </summary>
    public void ClearUnvalidRef()
    {
        List<TK> noValidKeys = CollectionsHelper.ClearUnvalidRefValue<TK, ModelBase>(mModels);
        CollectionsHelper.ClearUnvalidRefValue(mLstModels);
    }

    public void NotifyDataChange()
    {
        // Unlike NotifyDatumChange, this skips DoModelChanged and invokes datum listeners first,
        // then data listeners.
        try
        {
            SetDirty();

            _ClearNullEvt();
            if (onDatumChangeEvts != null)
            {
                onDatumChangeEvts();
            }

            onDataChangeEvts = (Action)DelegateHelper.ClearNullTarget(onDataChangeEvts);
            if (onDataChangeEvts != null)
            {
                onDataChangeEvts();
            }
        }
        catch (Exception e)
        {
            Debug.LogException(e);
        }
    }

    public void OnDependencyDataChangedEvt()
    {
        // Only ClearDirty resets this flag; isDirty_All reports it together with isDirty.
        dependencyIsDirty = true;
    }

    public void ClearDirty()
    {
        isDirty = false;
        dependencyIsDirty = false;
    }
    #endregion

    #region 备份相关
    /// <summary>
    /// While mNeedBak is true, mNewKeys collects every key created or read, and mDelKeys is filled
    /// at OnDataSaved with the keys to drop.
    /// </summary>
    bool mNeedBak;
    List<TK> mNewKeys;
    List<TK> mDelKeys;

    void AddBakKey(TK key)
    {
        // Contains is a linear scan of mNewKeys, so each touch costs time in proportion to the
        // keys already recorded.
        if (mNeedBak && !mNewKeys.Contains(key))
        {
            mNewKeys.Add(key);
        }
    }

    List<TK> GenerateList(List<TK> lst)
    {
        // Existing lists are emptied and reused instead of being reallocated.
        if (lst == null)
        {
            return new List<TK>();
        }

        lst.Clear();
        return lst;
    }

    public void SaveBakeData()
    {
        mNeedBak = true;
        mNewKeys = GenerateList(mNewKeys);
        mDelKeys = GenerateList(mDelKeys);
    }

    public void OnDataSaved()
    {
        // Without a prior SaveBakeData call, nothing is removed and no notification is sent.
        if (!mNeedBak) return;

        // The window closes before any removal, so RemoveModel's call to GetModel does not record
        // the keys being deleted.
        mNeedBak = false;

        //计算旧数据
        foreach (var kv in mModels)
        {
            // Keys are gathered first because RemoveModel changes mModels; e.g. with keys 1, 2 and
            // 3 and only 1 and 3 touched, key 2 is removed.
            if (!mNewKeys.Contains(kv.Key))
            {
                mDelKeys.Add(kv.Key);
            }
        }

        for (int i = 0, imax = mDelKeys.Count; i < imax; ++i)
        {
            RemoveModel(mDelKeys[i]);
        }

        mNewKeys.Clear();
        mDelKeys.Clear();

        NotifyDataChange();
    }
    #endregion

    #region 分组有效性管理
    public void UpdateAPIGroupMask()
    {
        // The group model for this set's classify is kept in mSGM and looked up again only when
        // its classify differs.
        if (mSGM == null || mSGM.classify != classify)
        {
            mSGM = SetService.gSystemGroupModelSet.GetModel(classify);
        }

        if (mSGM != null)
        {
            // Bits are only added to the group mask here, never cleared.
            mSGM.UnionAPIValidMask(validAPIMask);
        }
    }

    #endregion

    SystemGroupModel mSGM;

    #region 公共方法
    public void Foreach(Action<TV> act)
    {
        if (act == null)
        {
            return;
        }

        // imax is read once before the loop, so act should not add or remove models from this set.
        for (int i = 0, imax = count; i < imax; ++i)
        {
            act(mLstModels[i]);
        }
    }
    #endregion
}

public class ModelSetBase : ModelBase
{
    /// <summary>
    /// One static counter is shared by every ModelSet type; DoCreateModel and DoDestroyModel update
    /// it.
    /// </summary>
    public static int gModelTotal { get; protected set; }

    public virtual int GetModelCount()
    {
        return 0;
    }

    [ContextMenu("ModelCount")]
    void PrintModelCount()
    {
        Debug.LogFormat(this, "ModelCount: {0}", GetModelCount());
    }
}

/// <summary>
/// 模块集缓存
/// </summary>
public class ModelSetCache<TK, TV> where TV : ModelBase
{
    /// <summary>
    /// Items are kept in check-in order, index 0 oldest, and the end of the list holds the newest.
    /// </summary>
    List<CacheItem> mCacheItems = new List<CacheItem>();
    public ModelSetCache(int cacheValue)
    {
        cache = cacheValue;
        mCacheItems = new List<CacheItem>();
    }

    public int cache { get; private set; }

    public int cacheCount
    {
        get
        {
            return mCacheItems.Count;
        }
    }

    public void SetCache(int value)
    {
        // A lower value does not evict anything held now; it only takes effect at the next
        // CheckIn.
        cache = value;
        // Capacity is never set below the number of items already held.
        mCacheItems.Capacity = Math.Max(value, mCacheItems.Count);
    }

    public TV CheckOutByLast()
    {
        // Takes the newest item, last in first out, and returns null when the cache is empty.
        int idx = mCacheItems.Count;

        if (idx > 0)
        {
            idx--;
            var item = mCacheItems[idx];
            mCacheItems.RemoveAt(idx);

            return item.value;
        }

        return null;
    }

    public TV CheckOutByKey(TK key)
    {
        // The first item whose key Equals the requested key is removed and returned.
        int idx = mCacheItems.FindIndex(x => { return x.key.Equals(key); });
        if (idx >= 0)
        {
            var item = mCacheItems[idx];
            mCacheItems.RemoveAt(idx);

            return item.value;
        }

        return null;
    }

    public TV CheckOutByCfg(int cfgId)
    {
        // cfgId is read live from the cached model, and ResetModel leaves cfgId unchanged, so it
        // still matches the config the model last held.
        int idx = mCacheItems.FindIndex(x => { return x.cfgId == cfgId; });
        if (idx >= 0)
        {
            var item = mCacheItems[idx];
            mCacheItems.RemoveAt(idx);

            return item.value;
        }

        return null;
    }

    /// <summary>
    /// Returns the model the caller must destroy, or null when nothing needs destroying.
    /// </summary>
    public TV CheckIn(TK k, TV v)
    {
        TV removeValue = null;
        if (v == null)
        {
            return removeValue;
        }

        // A model already in the cache is not added again and nothing is returned to destroy.
        if (mCacheItems.Exists(x => x.value == v))
        {
            //避免重复CheckIn对象
            return null;
        }

        // Eviction happens only when the count already exceeds cache; with cache 2, a fourth
        // check-in finds 3 items, evicts index 0 and leaves 3 items again.
        if (mCacheItems.Count > cache)
        {
            removeValue = mCacheItems[0].value;
            mCacheItems.RemoveAt(0);
        }

        var item = new CacheItem();
        item.key = k;
        item.value = v;
        mCacheItems.Add(item);

        // The model is reset only after it has been stored, so its old state is cleared before any
        // checkout.
        v.ResetModel();

        return removeValue;
    }

    class CacheItem
    {
        public TK key;
        public TV value;

        public int cfgId
        {
            get
            {
                return value.cfgId;
            }
        }
    }

}
