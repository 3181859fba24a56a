/*
 * Binds a view component to a data source, either a ModelBase through datum or a LiteModelBase
 * through liteDatum. Assigning either one unsubscribes Refresh from the old source, subscribes to
 * the new one, records the pairing in ViewAndDatumMgr's static list, runs the change hooks and
 * refreshes. Refresh and RefreshHint update at once, or, for whenEnable views that are inactive or
 * paused, set dirty flags that OnEnable or SetUpdateEnable act on later. ViewAndDatumMgr.CheckNull
 * lets destroyed views be dropped from the list after their data's dead handlers are pruned.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 视图与数据的匹配管理器
/// </summary>
public class ViewAndDatumMgr
{
    /// <summary>
    /// Each record pairs one view with the data last bound to it.
    /// </summary>
    public class ViewAndDatum
    {
        public ViewModelBase view;
        public ModelBase datum;
        public LiteModelBase liteDatum;

        public void ClearNullEvt()
        {
            if (datum != null)
            {
                datum._ClearNullEvt();
            }

            if (liteDatum != null)
            {
                liteDatum._ClearNullEvt();
            }
        }
    }

    static List<ViewAndDatum> gViewAndDatums = new List<ViewAndDatum>();

    public static void UpdateByView(ViewModelBase view, ModelBase datum, LiteModelBase liteDatum)
    {
        if (view == null) return;

        // The record is removed when both data are null or once the view has been active;
        // otherwise it is found or created and both fields are overwritten. Because each setter
        // passes null for the other kind of data, the record keeps only the last kind bound.
        if ((datum == null && liteDatum == null) || view._mAwaked)
        {
            //移除匹配记录
            gViewAndDatums.RemoveAll(x => x.view == view);
        }
        else
        {
            var target = gViewAndDatums.Find(x => x.view == view);
            if (target == null)
            {
                target = new ViewAndDatum();
                target.view = view;
                gViewAndDatums.Add(target);
            }

            target.datum = datum;
            target.liteDatum = liteDatum;
        }
    }

    public static void CheckNull()
    {
        // The loop runs backwards so RemoveAt does not skip the item after a removed one.
        for (int i = gViewAndDatums.Count - 1; i >= 0; --i)
        {
            var item = gViewAndDatums[i];
            if (item.view == null)
            {
                // Handlers on the data are pruned before the record goes, so the destroyed view's
                // subscriptions do not remain.
                item.ClearNullEvt();

                gViewAndDatums.RemoveAt(i);
            }
        }
    }

    public static void ClearUnvalidRef()
    {
        CheckNull();
    }
}

public class ViewModelBase : ModelBase
{
    [NonSerialized]
    public GameObject instPrefab;
    protected bool replace;

    /// <summary>
    /// Latches to true once a datum or liteDatum has been set while the GameObject was active in
    /// the hierarchy.
    /// </summary>
    internal bool _mAwaked;

    [SerializeField]
    ModelBase mDatum;
    public ModelBase datum
    {
        get { return mDatum; }
        set
        {
            // Unity's overloaded equality makes this true for a destroyed component, so a
            // destroyed view ignores the assignment.
            if (this == null)
            {
                return;
            }

            if (datum == this)
            {
                return;
            }

            _mAwaked = _mAwaked || gameObject.activeInHierarchy;

            var oldDatum = mDatum;
            // The changing hook runs while mDatum still holds the old value and its handlers are
            // still attached.
            DoDatumChanging();

            if (mDatum != null)
            {
                // Handlers are removed from the old source before the new one is subscribed, so
                // the view never listens to both.
                mDatum.onDatumChangeEvts -= Refresh;
                mDatum.onDatumAPIChangedEvts -= RefreshHint;
            }

            //判断数据是否更改
            replace = mDatum != null &&
                    value != null &&
                    ((mDatum.cfgId != 0 && value.cfgId != 0 && mDatum.cfgId != value.cfgId)
                    || (!string.IsNullOrEmpty(mDatum.uid) && !string.IsNullOrEmpty(value.uid) && !mDatum.uid.Equals(value.uid)));

            // replace, computed just above, is true only when both data are set and their non-zero
            // cfgIds differ or their non-empty uids differ; e.g. cfgId 5 to 7 gives true, while 0
            // to 7 does not count.
            mDatum = value;

            if (mDatum != null)
            {
                mDatum.onDatumChangeEvts += Refresh;
                mDatum.onDatumAPIChangedEvts += RefreshHint;
            }

            // Failures in the manager and in the hook are logged, so Refresh and NotifyDatumChange
            // still run.
            try
            {
                ViewAndDatumMgr.UpdateByView(this, mDatum, null);
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }

            try
            {
                DoDatumChanged(oldDatum);
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }

            Refresh();
            NotifyDatumChange();
        }
    }

    LiteModelBase mLiteDatum;
    public LiteModelBase liteDatum
    {
        get { return mLiteDatum; }
        set
        {
            // Unlike datum, this setter has no destroyed-view guard, subscribes only Refresh, and
            // does not wrap the manager call.
            _mAwaked = _mAwaked || gameObject.activeInHierarchy;
            var oldValue = liteDatum;

            DoLiteDatumChanging();

            if (mLiteDatum != null)
            {
                mLiteDatum.onDatumChangeEvts -= Refresh;
            }

            mLiteDatum = value;

            if (mLiteDatum != null)
            {
                mLiteDatum.onDatumChangeEvts += Refresh;
            }

            ViewAndDatumMgr.UpdateByView(this, null, mLiteDatum);

            try
            {
                DoLiteDatumChanged(oldValue);
            }
            catch (Exception e)
            {
                Debug.LogException(e);
            }

            Refresh();
            NotifyDatumChange();
        }
    }

    #region 更新类型
    public enum UpdateType
    {
        strict,
        whenEnable,
    }

    public UpdateType updateViewType = UpdateType.whenEnable;
    #endregion

    bool mUpdateEnable = true;
    public bool updateEnable
    {
        get { return mUpdateEnable; }
    }

    #region 视图更新
    bool mDirty;
    bool mHintDirty;

    /// <summary>
    /// 立刻刷新
    /// </summary>
    [ContextMenu("Refresh")]
    void RefreshImm()
    {
        gRefreshStrict = true;
        // The finally block resets the static flag even if Refresh throws.
        try
        {
            Refresh();
        }
        finally
        {
            gRefreshStrict = false;
        }
    }

    void UpdateView()
    {
        try
        {
            DoUpdateView();
        }
        catch (Exception e)
        {
            Debug.LogException(e);
        }

        // The dirty flag is cleared even when DoUpdateView threw, because the exception is caught
        // above.
        mDirty = false;

        // Every view update notifies this view's own listeners.
        NotifyDatumChange();
    }

    void UpdateHintView()
    {
        // This call is not wrapped, so an exception leaves mHintDirty set.
        DoUpdateHintView();
        mHintDirty = false;
    }
    #endregion

    public static bool gRefreshStrict;

    public void Refresh()
    {
        if (this == null)
        {
            // A destroyed view detaches from its datum, so the datum stops calling it.
            if (mDatum != null)
            {
                mDatum.onDatumChangeEvts -= Refresh;
                mDatum.onDatumAPIChangedEvts -= RefreshHint;
            }

            return;
        }

        switch (updateViewType)
        {
            case UpdateType.strict:
                // Strict views update even when inactive.
                UpdateView();
                break;
            case UpdateType.whenEnable:
                if (!mUpdateEnable)
                {
                    // A paused view only marks itself dirty; this return also skips RefreshHint.
                    mDirty = true;
                    return;
                }

                if (gameObject.activeInHierarchy)
                {
                    UpdateView();
                }
                else
                {
                    mDirty = true;
                }
                break;
            default:
                UpdateView();
                break;
        }

        // The hint refresh follows both an immediate update and a deferred one.
        RefreshHint();
    }

    [ContextMenu("RefreshHint")]
    public void RefreshHint()
    {
        if (this == null)
        {
            if (mDatum != null)
            {
                mDatum.onDatumChangeEvts -= Refresh;
                mDatum.onDatumAPIChangedEvts -= RefreshHint;
            }

            return;
        }

        switch (updateViewType)
        {
            case UpdateType.strict:
                UpdateHintView();
                break;
            case UpdateType.whenEnable:
                // Unlike Refresh, this branch does not check mUpdateEnable.
                if (gameObject.activeInHierarchy)
                {
                    UpdateHintView();
                }
                else
                {
                    mHintDirty = true;
                }
                break;
            default:
                UpdateHintView();
                break;
        }
    }

    public void SetUpdateEnable(bool value)
    {
        mUpdateEnable = value;

        // Resuming with a pending change refreshes at once instead of waiting for OnEnable.
        if (mUpdateEnable && mDirty)
        {
            Refresh();
        }
    }

    public void SetUpdateEnable(bool value, bool includeChildren)
    {
        if (includeChildren)
        {
            // With true, GetComponentsInChildren also returns inactive children and this object's
            // own ViewModelBase.
            var coms = GetComponentsInChildren<ViewModelBase>(true);
            for (int i = 0; i < coms.Length; ++i)
            {
                coms[i].SetUpdateEnable(value);
            }
        }
    }

    #region Unity事件
    protected virtual void DoOnDestroy()
    {
    }

    protected virtual void OnDestroy()
    {
        // During application quit, unbinding is skipped.
        if (App.appQuited) return;

        // Setting null unsubscribes from the source and, with both data null, removes this view's
        // record from ViewAndDatumMgr.
        datum = null;
        liteDatum = null;

        DoOnDestroy();
    }

    protected virtual void OnEnable()
    {
        DoEnable();

        // A paused view keeps its dirty flags until SetUpdateEnable(true).
        if (!mUpdateEnable) return;

        // Pending view updates run before pending hint updates.
        if (mDirty)
        {
            UpdateView();
        }

        if (mHintDirty)
        {
            UpdateHintView();
        }
    }
    #endregion

    #region 虚方法
    protected virtual void DoEnable()
    {
    }

    protected override void DoResetModel()
    {
        base.DoResetModel();

        instPrefab = null;
        // The setters are used instead of the fields so handlers are detached and the manager
        // record is removed.
        datum = null;
        liteDatum = null;
    }
    /// <summary>
    /// 更新模型数据
    /// </summary>
    protected virtual void DoUpdateView()
    {
    }
    protected virtual void DoUpdateHintView()
    {
    }
    protected virtual void DoDatumChanging()
    {
    }
    protected virtual void DoDatumChanged(ModelBase oldDatum)
    {
    }
    protected virtual void DoLiteDatumChanging()
    {
    }
    protected virtual void DoLiteDatumChanged(LiteModelBase oldLiteDatum)
    {

    }
    #endregion

    #region 属性回调绑定
    protected void BindEvent(Delegate dest, Delegate src)
    {
    }
    #endregion


    #region 数据管理
    public bool datumIs<TM>() where TM : ModelBase
    {
        // These checks run against the current binding and are false or null when nothing of that
        // type is bound.
        return datum is TM;
    }

    public TM datumAs<TM>() where TM : ModelBase
    {
        return datum as TM;
    }

    public TM liteDatumAs<TM>() where TM : LiteModelBase
    {
        return liteDatum as TM;
    }

    public bool liteDatumIs<TM>() where TM : LiteModelBase
    {
        return liteDatum is TM;
    }
    #endregion
}
