/*
 * Base for small models that have no file loading of their own. It holds change listeners and two
 * kinds of parent, a ModelBase and another LiteModelBase. Setting either parent to a new reference
 * calls DoParentChanged. NotifyDatumChange runs DoDatumChange and then the listeners, and GetModel
 * searches up the lite-parent chain for a ModelBase of a given type.
 */
using UnityEngine;
using System;

/// <summary>
/// 轻量模式model基类，没有Json、Csv读取，可以更高速的创建、销毁Model。
/// </summary>
public class LiteModelBase
{
    /// <summary>
    /// 模型上的数据发生变更时调用。
    /// </summary>
    public Action onDatumChangeEvts;

    /// <summary>
    /// 为对应ModelSet类型的parent。
    /// </summary>
    private ModelBase mParent;
    public ModelBase parent
    {
        get
        {
            return mParent;
        }
        set
        {
            // Assigning the same reference again returns early, so DoParentChanged runs only on a
            // real change.
            if (mParent == value)
                return;
            mParent = value;
            DoParentChanged();
        }
    }
    public bool parentIs<T>()
    {
        return parent is T;
    }
    public T parentAs<T>() where T : ModelBase
    {
        return parent as T;
    }

    private LiteModelBase mLiteParent;
    public LiteModelBase liteParent
    {
        get
        {
            return mLiteParent;
        }
        set
        {
            if (mLiteParent == value)
                return;
            mLiteParent = value;
            DoParentChanged();
        }
    }
    public T parentAsLite<T>() where T : LiteModelBase
    {
        return liteParent as T;
    }

    protected virtual void DoCfgLoaded()
    {

    }

    protected virtual void DoParentChanged()
    {

    }
    protected virtual void DoDatumChange()
    {

    }

    public void _LoadedCfg()
    {
        DoCfgLoaded();
    }

    public void _ClearNullEvt()
    {
        onDatumChangeEvts = DelegateHelper.ClearNullTarget(onDatumChangeEvts);
    }

    /// <summary>
    /// 模型上的数据发生变更时调用。DoDatumChange可重载。
    /// </summary>
    public void NotifyDatumChange()
    {
        // DoDatumChange runs before the listeners. Any exception, from it or from a listener, is
        // logged and swallowed; a multicast delegate stops at the first throw, so later listeners
        // miss that notification.
        try
        {
            DoDatumChange();
            _ClearNullEvt();
            if (onDatumChangeEvts != null)
                onDatumChangeEvts();
        }
        catch (Exception ex)
        {
            Debug.LogException(ex);
        }
    }

    /// <summary>
    /// Example: if A.parent is null and A.liteParent is B, whose parent is a T, then
    /// A.GetModel&lt;T&gt;() returns B.parent. A parent of another type with no liteParent gives
    /// null.
    /// </summary>
    public virtual T GetModel<T>() where T : ModelBase
    {
        T ret = parent as T;
        if (ret == null && liteParent != null)
        {
            return liteParent.GetModel<T>();
        }
        return ret;
    }
}
