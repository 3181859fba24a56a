/*
 * Keyed list of lite models. Each model is held both in a dictionary by key and in the base list,
 * and the key-taking CreateModel and RemoveModel keep the two in step. The keyless overloads,
 * hidden with new, throw.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class LiteModelDictSet<TK, TV> : LiteModelSet<TV> where TV : LiteModelBase, new()
{
    private Dictionary<TK, LiteModelBase> mModels = new Dictionary<TK, LiteModelBase>();

    protected override void DoClear()
    {
        mModels.Clear();
    }
    public TV GetModel(TK key)
    {
        LiteModelBase model = null;
        if (mModels.TryGetValue(key, out model))
        {
            return model as TV;
        }
        return null;
    }

    public new TV CreateModel()
    {
        throw new System.Exception("Dont execute this func!");
    }

    public new void AddModel(TV model)
    {
        throw new System.Exception("Dont execute this func!");
    }

    public new void RemoveModel(TV model)
    {
        throw new System.Exception("Dont execute this func!");
    }

    /// <summary>
    /// Returns the existing model when the key is already present, so a repeated key gives back the
    /// same instance and never adds a second list entry.
    /// </summary>
    public TV CreateModel(TK key)
    {
        TV model = GetModel(key);
        if (model == null)
        {
            model = new TV();
            mModels.Add(key, model);
            mLstModels.Add(model);
        }
        return model;
    }

    public void RemoveModel(TK key)
    {
        TV model = GetModel(key);
        if (model != null)
        {
            mModels.Remove(key);
            mLstModels.Remove(model);
        }
    }
}
