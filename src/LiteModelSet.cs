/*
 * Ordered list of lite models of one type, with listeners for whole-list changes. Items are added,
 * removed and searched directly on the list. ClearModel empties it and then runs DoClear so
 * subclasses can drop their own indexes. NotifyDataChange and DoModelChanged fire onDataChangeEvts
 * after passing it through DelegateHelper.ClearNullTarget.
 */
using System;
using System.Collections.Generic;
using XLua;

/// <summary>
/// 轻量模式model列表
/// </summary>
public class LiteModelSet<TV> : ModelSetBase where TV : LiteModelBase, new()
{
    public Action onDataChangeEvts;

    protected List<TV> mLstModels = new List<TV>();

    public override int GetModelCount()
    {
        return count;
    }

    protected virtual void DoClear()
    { }

    protected override void DoModelChanged()
    {
        base.DoModelChanged();
        try
        {
            onDataChangeEvts = DelegateHelper.ClearNullTarget(onDataChangeEvts);
            if (onDataChangeEvts != null)
                onDataChangeEvts();
        }
        catch (Exception ex)
        {
            UnityEngine.Debug.LogException(ex);
        }
    }


    /// <summary>
    /// 获取数据列表
    /// </summary>
    public List<TV> models
    {
        get
        {
            // Returns a new list on every call, so changing that list leaves the set unchanged.
            return new List<TV>(mLstModels);
        }
    }

    /// <summary>
    /// 数量
    /// </summary>
    [ShowProperty]
    public int count
    {
        get { return mLstModels.Count; }
    }

    /// <summary>
    /// 获取指定索引的值    
    /// </summary>
    /// <param name="index"></param>
    /// <returns></returns>
    public TV this[int index] { get { return mLstModels[index]; } }

    public List<TV> GetAllModels()
    {
        return this.models;
    }

    public TV GetModelAt(int idx)
    {
        return mLstModels[idx];
    }

    /// <summary>
    /// There is no duplicate check: CreateModel and AddModel always append, and RemoveModel drops
    /// only the first match.
    /// </summary>
    public TV CreateModel()
    {
        TV model = new TV();
        mLstModels.Add(model);
        return model;
    }

    public void AddModel(TV model)
    {
        mLstModels.Add(model);
    }

    public void RemoveModel(TV model)
    {
        mLstModels.Remove(model);
    }

    public void ClearModel()
    {
        mLstModels.Clear();
        DoClear();
    }

    [CSharpCallLua]
    public TV FindModel(Predicate<TV> match)
    {
        return mLstModels.Find(match);
    }

    [CSharpCallLua]
    public List<TV> FindAllModel(Predicate<TV> match)
    {
        return mLstModels.FindAll(match);
    }

    public void NotifyDataChange()
    {
        try
        {
            // The inherited datum listeners run first, then onDataChangeEvts. Both are inside one
            // try, so a throw in the first set skips the second.
            _ClearNullEvt();
            if (onDatumChangeEvts != null)
                onDatumChangeEvts();
            onDataChangeEvts = DelegateHelper.ClearNullTarget(onDataChangeEvts);
            if (onDataChangeEvts != null)
                onDataChangeEvts();
        }
        catch (Exception ex)
        {
            UnityEngine.Debug.LogException(ex);
        }
    }


    /// <summary>
    /// 无GC遍历
    /// </summary>
    /// <param name="handler"></param>
    [CSharpCallLua]
    public void Foreach(Action<TV> handler)
    {
        if (handler == null) return;
        // The count is read once before the loop, so models the handler adds are not visited in
        // this pass. The handler must not remove items, or the index can run past the end.
        for (int i = 0, icnt = mLstModels.Count; i < icnt; i++)
            handler(mLstModels[i]);
    }
}
