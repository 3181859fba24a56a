/*
 * Holds one config-backed data record as a MonoBehaviour, with fields filled from config columns
 * named in ModelField attributes, plus a visibility flag, a 32-bit API-validity mask, two
 * change-notification delegates, a key/value memo and a lazily built goto command. Subclasses
 * react through the Do* virtual hooks, which the public methods call before notifying listeners.
 * NotifyDatumChange and NotifyDatumAPIChange run their hook, prune delegates through
 * DelegateHelper, then invoke listeners, and log any exception instead of throwing it. ResetModel
 * returns the instance to a reusable state, and ModelSetCache relies on it when it parks a model.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class ModelBase : MonoBehaviour
{
    #region 数据

    public string uid;
    public int memId;

    [ModelField("id")]
    public int cfgId;

    [ModelField("name")]
    public int nameId;

    [ModelField("icon")]
    public string icon = "wenhao_daiti";

    [TextField("nameId")]
    public TextModel nameText;

    [ModelField("desc")]
    public int descId;

    [TextField("descId")]
    public TextModel descText;

    [ModelField("classify")]
    public int classify;

    [ModelField("level")]
    public int level;

    [ModelField("sort_weight")]
    public long sortWeight;

    /// <summary>
    /// 跳转cmd
    /// </summary>
    [ModelField("gotoId")]
    public int gotoId;
    public bool clicked;
    GotoModel mGotoModel;

    /// <summary>
    /// 配置表数据是否已被加载
    /// </summary>
    public bool cfgIsLoaded { get; private set; }

    public GotoModel gotoModel
    {
        get
        {
            // The goto model is built on the first read when gotoId is positive and is then kept
            // in mGotoModel until ResetModel clears it; with gotoId 0 or below this property stays
            // null.
            if (mGotoModel == null && gotoId > 0)
            {
                mGotoModel = SetService.FindElseCreateGotoModel(gotoId, gotoId);
            }
            return mGotoModel;
        }
    }

    public void _LoadedCfg()
    {
        // The flag is set before the hook runs, so an override of DoCfgLoaded already sees
        // cfgIsLoaded as true.
        cfgIsLoaded = true;
        DoCfgLoaded();
    }

    /// <summary>
    /// 清理无效的事件引用
    /// </summary>
    public void _ClearNullEvt()
    {
        // Each delegate is passed through DelegateHelper.ClearNullTarget and the result is stored
        // back; both Notify methods call this just before invoking listeners.
        onDatumChangeEvts = (Action)DelegateHelper.ClearNullTarget(onDatumChangeEvts);
        onDatumAPIChangedEvts = (Action)DelegateHelper.ClearNullTarget(onDatumAPIChangedEvts);
    }

    /// <summary>
    /// 可见性控制
    /// </summary>
    [SerializeField]
    bool mVisible = true;

    public bool visible
    {
        get { return mVisible; }
        set
        {
            // Assigning the current value returns here, so neither DoVisibleChanged nor a change
            // notification fires.
            if (mVisible == value) return;

            mVisible = value;
            DoVisibleChanged();
            NotifyDatumChange();
        }
    }

    [ContextMenu("SwitchVisible")]
    void SwitchVisible()
    {
        visible = !visible;
    }

    public void ResetModel()
    {
        // The subclass hook runs first, while uid, memId and the other fields below still hold
        // their old values; config fields such as cfgId, level and the memo are not touched by
        // this method.
        DoResetModel();

        uid = null;
        memId = 0;
        descText = null;
        cfgIsLoaded = false;
        mGotoModel = null;
        onDatumChangeEvts = null;
        onDatumAPIChangedEvts = null;
        mVisible = true;
        // A zero mask makes apiValid false until a layer is added again.
        validAPIMask = 0;

        // Pending Invoke calls and coroutines on this component are stopped so they do not run
        // against the reset instance.
        CancelInvoke();
        StopAllCoroutines();
    }

    #endregion

    #region API有效性管理

    /// <summary>
    /// Valid layers are 0 to 31, one per bit of the int mask.
    /// </summary>
    public const int gMaskLength = 32;

    [ShowProperty]
    public int validAPIMask { get; private set; }

    public bool apiValid
    {
        get { return validAPIMask != 0; }
    }

    public void ClearAPIValidMask()
    {
        validAPIMask = 0;
    }

    public void AddAPIValidLayer(int layer)
    {
        // Out-of-range layers are ignored; e.g. layer 3 on a zero mask gives 1 << 3 = 8, and layer
        // 31 sets the sign bit, making the mask negative but still non-zero.
        if (layer < 0 || layer >= gMaskLength) return;
        
        validAPIMask |= 1 << layer;
    }

    public void RemoveAPIValidLayer(int layer)
    {
        if (layer < 0 || layer >= gMaskLength) return;
        
        // For example, mask 12 with layer 2 removed gives 12 & ~4 = 8.
        validAPIMask &= ~(1 << layer);
    }

    public void RemoveAPIValidMask(int mask)
    {
        // Clears every bit that is set in mask and leaves the others as they were.
        validAPIMask &= ~mask;
    }

    public void UnionAPIValidMask(int mask)
    {
        validAPIMask |= mask;
    }

    public bool ContainAPIValidLayer(int layer)
    {
        return (validAPIMask & (1 << layer)) != 0;
    }
    #endregion

    #region 事件管理
    public Action onDatumChangeEvts;

    public void NotifyDatumChange()
    {
        try
        {
            // The subclass hook runs before any listener, so listeners see whatever state the hook
            // updates.
            DoModelChanged();
            _ClearNullEvt();
            if (onDatumChangeEvts != null)
            {
                onDatumChangeEvts();
            }
        }
        catch (Exception e)
        {
            // An exception from a listener stops the remaining handlers of that multicast
            // delegate; it is logged here and not rethrown to the caller.
            Debug.LogException(e);
        }
    }

    public Action onDatumAPIChangedEvts;

    public void NotifyDatumAPIChange()
    {
        try
        {
            DoModelAPIChange();
            _ClearNullEvt();
            if (onDatumAPIChangedEvts != null)
            {
                onDatumAPIChangedEvts();
            }
        }
        catch (Exception e)
        {
            Debug.LogException(e);
        }
    }

    protected virtual void DoResetModel()
    {
    }

    protected virtual void DoVisibleChanged()
    {
    }

    protected virtual void DoCfgLoaded()
    {
    }

    protected virtual void DoModelChanged()
    {
    }

    protected virtual void DoModelAPIChange()
    {
    }
    #endregion

    #region 备忘录
    /// <summary>
    /// 模块数据备忘录
    /// </summary>
    Dictionary<string, object> mMemo;

    public virtual void SaveMemo()
    {
    }

    public void SetMemoValue(string key, object value)
    {
        if (mMemo == null)
        {
            mMemo = new Dictionary<string, object>();
        }

        // The first value stored for a key wins; a later call with the same key is ignored rather
        // than overwriting it.
        if (!mMemo.ContainsKey(key))
        {
            mMemo.Add(key, value);
        }
    }

    public T GetMemoValue<T>(string key)
    {
        // default(T) is passed to CustConvert.DictTo as the fallback value.
        return CustConvert.DictTo(mMemo, key, default(T));
    }

    public void ClearMemo()
    {
        if (mMemo != null)
        {
            // The dictionary instance is kept and only emptied.
            mMemo.Clear();
        }
    }
    #endregion

    #region 跳转操作
    public void ExcuteGotoCmd(ModelBase extParent = null, Action completedEvt = null, Action failedEvt = null)
    {
        // The command parent defaults to this model; when gotoModel is null, nothing runs and
        // neither callback is invoked.
        var par = extParent != null ? extParent : this;
        if (gotoModel != null)
        {
            gotoModel.SetCmdParent(par);
            gotoModel.Excute(completedEvt, failedEvt);
        }
    }
    #endregion
}
