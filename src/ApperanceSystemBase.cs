/*
 * Base component for an appearance system that tracks, for equip slots 2 and 4, what is selected,
 * worn locally, worn on the server and tried on. Derived classes supply loading, lookup and server
 * requests by overriding the protected Do hooks, and GetAllModels loads the models once until
 * ResetModelLoaded is called. A server confirmation enters through TakeOnBySer, which records the
 * server state and then calls EquipOnLocal; that calls Select, which passes the change to DoSelect
 * to update the try-on slot.
 */
using System.Collections.Generic;
using UnityEngine;

public class ApperanceSystemBase : MonoBehaviour
{
    public ApperanceBaseModel selected { get; private set; }
    public int selectedCfgId { get { return selected == null ? 0 : selected.cfgId; } }
    public ApperanceBaseModel lastSelected { get; private set; }

    public ApperanceBaseModel takeOnLocalCloth { get; private set; }
    public ApperanceBaseModel takeOnLocalEquip { get; private set; }
    public ApperanceBaseModel takeOnSerCloth { get; private set; }
    public ApperanceBaseModel takeOnSerEquip { get; private set; }
    public int takeOnSerCfgId { get { return takeOnSerCloth == null ? 0 : takeOnSerCloth.cfgId; } }
    
    /// <summary>
    /// Only the server-worn cloth sets this flag; the server-worn equip does not.
    /// </summary>
    public bool isTakeOn { get { return takeOnSerCloth != null; } }

    public ApperanceBaseModel tryOnCloth { get; private set; }
    public ApperanceBaseModel tryOnEquip { get; private set; }

    public int takeOnDescId = 0;
    public int takeOffDescId = 0;
    public int defaultDescId = 0;

    private bool mModelLoaded = false;

    protected virtual void DoLoadModels()
    {
    }

    protected virtual List<ApperanceBaseModel> DoGetAllModels()
    {
        return null;
    }

    protected virtual ApperanceBaseModel DoGetModel(int cfgId)
    {
        return null;
    }

    /// <summary>
    /// The slot comes from value.equipPos, or from classify when value is null, so Select(null, 4)
    /// clears tryOnEquip, Select(null, 0) changes nothing, and any slot other than 2 or 4 is
    /// ignored.
    /// </summary>
    protected virtual void DoSelect(ApperanceBaseModel value, int classify = 0, bool takeOn = true)
    {
        int iClassify = value == null ? classify : value.equipPos;
        if (value != null || classify != 0)
        {
            switch (iClassify)
            {
                case 2:
                    tryOnCloth = value;
                    break;
                case 4:
                    tryOnEquip = value;
                    break;
            }
        }
    }

    protected virtual void DoUnlock(ApperanceBaseModel value, ApperanceUnlockConsume.UnlockModel cmd)
    {
    }
    protected virtual void DoRenewal(ApperanceBaseModel value, ApperanceUnlockConsume.UnlockModel cmd)
    {
    }
    protected virtual void DoTakeOnToSer(ApperanceBaseModel value, int classify)
    {

    }
    
    public int GetDescId(ApperanceBaseModel datum)
    {
        // Compares by reference, so GetDescId(null) returns takeOffDescId when no cloth is worn on
        // the server.
        return datum == takeOnSerCloth ? takeOffDescId : takeOnDescId;
    }
    public int GetDefaultDescId()
    {
        return defaultDescId;
    }

    public List<ApperanceBaseModel> GetAllModels()
    {
        // The flag is set before DoLoadModels runs, so loading happens once even if DoGetAllModels
        // returns null.
        if (!mModelLoaded)
        {
            mModelLoaded = true;
            DoLoadModels();
        }
        return DoGetAllModels();
    }

    public void ResetModelLoaded()
    {
        mModelLoaded = false;
    }

    public T GetModel<T>(int cfgId) where T : ApperanceBaseModel
    {
        return DoGetModel(cfgId) as T;
    }

    public void Select(ApperanceBaseModel value, int classify = 0, bool takeOn = true)
    {
        if (selected != null)
        {
            // Only a non-null selection is saved, so after selecting A, then null, then B,
            // lastSelected is still A.
            lastSelected = selected;
        }
        selected = value;

        DoSelect(value, classify, takeOn);
    }

    public void Unlock(ApperanceBaseModel value, ApperanceUnlockConsume.UnlockModel cmd)
    {
        DoUnlock(value, cmd);
    }

    public void Renewal(ApperanceBaseModel value, ApperanceUnlockConsume.UnlockModel cmd)
    {
        DoRenewal(value, cmd);
    }

    public void EquipOnLocal(ApperanceBaseModel value, int classify = 0, bool takeOn = true)
    {
        var iClassify = value == null ? classify : value.equipPos;
        switch (iClassify)
        {
            case 2:
                takeOnLocalCloth = value;
                break;
            case 4:
                takeOnLocalEquip = value;
                break;
        }

        Select(value, iClassify, takeOn);

        // When a FashionSystem clears a slot, it also clears the same slot of the light-effect
        // system.
        FashionSystem fs = this as FashionSystem;
        if (fs != null && value == null)
        {
            ApperanceService.lightEffectSystem.EquipOnLocal(null, iClassify, true);
        }
    }

    public bool TakeOnToSer(ApperanceBaseModel value, int classify = 0)
    {
        // Returns false only for a non-null invalid model; null, an unknown slot, or the model
        // already worn on the server all return true, and DoTakeOnToSer runs only when the value
        // differs from the server-worn model of slots 2 or 4.
        if (value != null && !value.valid)
        {
            return false;
        }
        var iClassify = value == null ? classify : value.equipPos;
        switch (iClassify)
        {
            case 2:
                bool takeOnValid = takeOnSerCloth != value;
                if (takeOnValid)
                {
                    DoTakeOnToSer(value, iClassify);
                }
                return true;
            case 4:
                bool allEquipValid = takeOnSerEquip != value;
                if (allEquipValid)
                {
                    DoTakeOnToSer(value, iClassify);
                }
                return true;
            default:
                return true;
        }
    }

    public void TakeOnBySer(ApperanceBaseModel value, int classify = 0)
    {
        int iClassify = value == null ? classify : value.equipPos;
        switch (iClassify)
        {
            case 2:
                takeOnSerCloth = value;
                break;
            case 4:
                takeOnSerEquip = value;
                break;
        }
        // Passes takeOn false to the local update, and raises takeOnByServerEvt only after the
        // server and local state are both set.
        EquipOnLocal(value, iClassify,false);
        if (ApperanceService.takeOnByServerEvt != null)
        {
            ApperanceService.takeOnByServerEvt();
        }
    }

    public void TakeOnBySer(int cfgId, int classify = 0)
    {
        TakeOnBySer(GetModel<ApperanceBaseModel>(cfgId), classify);
    }

    public void SetActive(bool value)
    {
        // Turning the system off puts back the server-worn cloth and the locally worn equip;
        // turning it on does nothing.
        if (!value)
        {
            EquipOnLocal(takeOnSerCloth, 2, true);
            EquipOnLocal(takeOnLocalEquip, 4, true);
        }
    }
}
