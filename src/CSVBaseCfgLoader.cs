/*
 * Base loaders that attach a parsed CSV sheet and read cells from it. Each loader registers itself
 * with CSVCfgsLoader when constructed; Init later attaches a SheetModel and calls the DoInit hook,
 * where subclasses cache header positions. The model loaders add FillModel, which finds a row by
 * configuration id, and FillModelByEntryIndex, which takes a row position. Both validate their
 * input, call the DoFillModel hook and then the model's _LoadedCfg. The protected helpers read by
 * cached header position, and the public ones read by header name.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class CSVBaseCfgLoader
{
	public string cfgPath = null;
    public string cfgFile = null;

    public int loadTime = 0;

    /// <summary>
    /// Every instance, including each subclass, is added to CSVCfgsLoader during construction,
    /// before any sheet exists.
    /// </summary>
    public CSVBaseCfgLoader()
    {
        CSVCfgsLoader.AddLoader(this);
    }

    /// <summary>
    /// Set only by Init, where a null argument leaves it unchanged.
    /// </summary>
    public SheetModel sheet{ get; private set; }
    public int count
    {
        get
        {
            // Returns 0 while no sheet is attached.
            return sheet != null ? sheet.entryCount : 0;
        }
    }

    #region virtual func
    protected virtual void DoInit()
    {

    }
    #endregion

    #region accompany
    /// <summary>
    /// These protected readers forward straight to sheet and expect Init to have attached one.
    /// </summary>
    protected T GetEntryItemByIndex<T>(int entryIndex, int headerIndex, T def = default(T))
    {
        return sheet.GetEntryItem<T>(entryIndex, headerIndex, def);
    }

    protected string GetStringEntryItemByIndex<T>(int entryIndex, int headerIndex, string def = null)
    {
        return sheet.GetStringEntryItem(entryIndex, headerIndex, def);
    }

    protected string GetStringEntryItemByIndex(int entryIndex, int headerIndex, string def = null)
    {
        return GetStringEntryItemByIndex<string>(entryIndex, headerIndex, def);
    }

    protected T GetNumberEntryItemByIndex<T>(int entryIndex, int headerIndex, T def = default(T))
    {
        return sheet.GetNumberEntryItem<T>(entryIndex, headerIndex, def);
    }

    protected int GetIntEntryItemByIndex(int entryIndex, int headerIndex, int def = 0)
    {
        return sheet.GetIntEntryItem(entryIndex, headerIndex, def);
    }

    protected Int64 GetInt64EntryItemByIndex(int entryIndex, int headerIndex, Int64 def = 0)
    {
        return sheet.GetInt64EntryItem(entryIndex, headerIndex, def);
    }

    protected float GetFloatEntryItemByIndex(int entryIndex, int headerIndex, float def = 0)
    {
        return sheet.GetFloatEntryItem(entryIndex, headerIndex, def);
    }

    protected T GetEnumEntryItemByIndex<T>(int entryIndex, int headerIndex, T def = default(T))
    {
        return sheet.GetEnumEntryItem<T>(entryIndex, headerIndex, def);
    }

    /// <summary>
    /// The cell is read as text with an empty default, then parsed by the ToVector extension
    /// starting from def.
    /// </summary>
    protected Vector2 GetVector2EntryItemByIndex(int entryIndex, int headerIndex, Vector2 def = default(Vector2))
    {
        string vecStr = sheet.GetStringEntryItem(entryIndex, headerIndex, string.Empty);
        Vector2 vec = def;
        vec = vec.ToVector(vecStr);
        return vec;
    }

    protected Vector3 GetVector3EntryItemByIndex(int entryIndex, int headerIndex, Vector3 def = default(Vector3))
    {
        string vecStr = sheet.GetStringEntryItem(entryIndex, headerIndex, string.Empty);
        Vector3 vec = def;
        vec = vec.ToVector(vecStr);
        return vec;
    }

    public void Init(SheetModel sm)
    {
        // A null sheet is ignored, keeping whatever sheet and header positions were set before.
        if (sm == null)
        {
            return;
        }

        sheet = sm;

        DoInit();
    }

    /// <summary>
    /// Works in two steps: FindEntryIndex turns the configuration id into a row position, then the
    /// cell is read by header name with def as the fallback.
    /// </summary>
    public T GetEntryItem<T>(int cfgId, string itemKey, T def = default(T))
    {
        int entry = sheet.FindEntryIndex(cfgId);
        return sheet.GetEntryItem(entry, itemKey, def);
    }

    public T GetEntryItemByIndex<T>(int idx, string itemKey, T def = default(T))
    {
        return sheet.GetEntryItem(idx, itemKey, def);
    }

    /// <summary>
    /// The Generate and FindAll helpers return a new empty collection while no sheet is attached,
    /// so callers need no null check.
    /// </summary>
    public Dictionary<TK, int> GenerateIndex<TK>(string key)
    {
        if(sheet != null)
            return sheet.GenerateIndex<TK>(key);
        return new Dictionary<TK, int>();
    }

    public List<TV> GenerateValue<TV>(string key)
    {
        if (sheet != null)
            return sheet.GenerateValue<TV>(key);
        return new List<TV>();
    }

    public List<int> FindAllItemByHeaderName<T>(string headerName, T value)
    {
        if (sheet != null)
            return sheet.FindAllItemByHeaderName<T>(headerName, value);
        return new List<int>();
    }

    public List<int> FindAllItemByHeaderIndex<T>(int headIdx, T value)
    {
        if (sheet != null)
            return sheet.FindAllItemByHeaderIndex<T>(headIdx, value);
        return new List<int>();
    }

    #endregion
}

public class CSVModelCfgLoader : CSVBaseCfgLoader
{
    public CSVModelCfgLoader() { }

    #region virtual func
    protected virtual void DoFillModel(ModelBase mb, int entryIdx)
    {

    }
    #endregion

    #region accompany
    public bool FillModel(ModelBase mb, int cfgId)
    {
        if (mb == null)
        {
            return false;
        }

        if (sheet == null)
        {
            return false;
        }

        // Ids of 0 and below are refused before any lookup.
        if (cfgId <= 0)
        {
            return false;
        }
        // The id is assigned before the row search, so a model whose id is absent from the sheet
        // keeps the requested id while the call returns false.
        mb.cfgId = cfgId;

        int entry = sheet.FindEntryIndex(cfgId);
        if (entry < 0)
        {
            return false;
        }
        mb.cfgId = cfgId;

        // DoFillModel runs before _LoadedCfg so that the model's hook sees filled fields.
        DoFillModel(mb, entry);
        mb._LoadedCfg();

        return true;
    }

    public bool FillModelByEntryIndex(ModelBase mb, int entryIdx)
    {
        if (mb == null)
        {
            return false;
        }

        if (sheet == null)
        {
            return false;
        }

        // Valid positions run from 0 to entryCount - 1; with 10 entries, 10 is refused.
        if (entryIdx < 0 || entryIdx >= sheet.entryCount)
        {
            return false;
        }

        // No cfgId is assigned on this path, so the model holds whatever DoFillModel reads.
        DoFillModel(mb, entryIdx);
        mb._LoadedCfg();

        return true;
    }
    #endregion
}

public class CSVLiteModelCfgLoader : CSVBaseCfgLoader
{
    public CSVLiteModelCfgLoader() { }

    #region virtual func
    protected virtual void DoFillModel(LiteModelBase mb, int entryIdx)
    {

    }
    #endregion

    #region accompany
    public bool FillModel(LiteModelBase mb, int cfgId)
    {
        if (mb == null)
        {
            return false;
        }

        if (sheet == null)
        {
            return false;
        }

        if (cfgId <= 0)
        {
            return false;
        }

        // No cfgId is written to the model before or after this search.
        int entry = sheet.FindEntryIndex(cfgId);
        if (entry < 0)
        {
            return false;
        }

        DoFillModel(mb, entry);
        mb._LoadedCfg();

        return true;
    }

    public bool FillModelByEntryIndex(LiteModelBase mb, int entryIdx)
    {
        if (mb == null)
        {
            return false;
        }

        if (sheet == null)
        {
            return false;
        }

        if (entryIdx < 0 || entryIdx >= sheet.entryCount)
        {
            return false;
        }

        DoFillModel(mb, entryIdx);
        mb._LoadedCfg();

        return true;
    }
    #endregion
}
