/*
 * Configuration row for a system group that collects every SystemAPIModel sharing its classify.
 * After the row loads, DoCfgLoaded links each of those APIs back to the group and builds a 32-slot
 * table indexed by API bit. The bit and bit-mask lookups read that table, so they need DoCfgLoaded
 * to have run.
 */
using System.Collections.Generic;

/// <summary>
/// 系統功能組models
/// </summary>
[CSVModel("conf_cli_system_system")]
public class SystemGroupModel : SystemBase
{
    //avatar:8位无符号整数(int)，表示头像位置
    [ModelField("position")]
    public int position;

    //成就系统专用
    [ModelField("btn_id")]
    public int btnId;

    [ModelField("name_icon")]
    public string nameIcon;

    [ModelField("bg_sprite")]
    public string bgSprite;

    /// <summary>
    /// 底下的系统功能
    /// </summary>
    List<SystemAPIModel> mAPIs;

    /// <summary>
    /// 根据bit位图去搜索所需的系统功能
    /// </summary>
    SystemAPIModel[] mAPIsByBit;

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();

        mAPIs = SetService.gSystemAPIModelSet.FindAllModel(x => x.classify == classify);
        for (int i = 0, imax = mAPIs.Count; i < imax; i++)
        {
            SystemAPIModel api = mAPIs[i];
            api.SetGroup(this);
        }

        mAPIsByBit = new SystemAPIModel[32];
        for (int i = 0; i < 32; i++)
        {
            // List.Find keeps the first API with this bit; a bit with no API leaves the slot null.
            mAPIsByBit[i] = mAPIs.Find(x => x.bit == i);
        }
    }

    public SystemAPIModel GetAPIModelByBit(int bit)
    {
        if (bit >= 0 && bit < mAPIsByBit.Length)
        {
            return mAPIsByBit[bit];
        }
        return null;
    }

    public List<SystemAPIModel> GetAPIModelByBitMask(int mask, int lvl)
    {
        List<SystemAPIModel> rt = new List<SystemAPIModel>();
        for (int i = 0; i < 32; i++)
        {
            SystemAPIModel api = mAPIsByBit[i];
            // The shift is applied before & mask, so mask 5 selects bits 0 and 2, in ascending bit
            // order, when each is valid at lvl.
            if (api != null && api.Valid(lvl) && (1 << i & mask) != 0)
            {
                rt.Add(mAPIsByBit[i]);
            }
        }
        return rt;
    }

    public bool GetAPIsValid(int viewMask)
    {
        // True when the masks share any bit; for example, viewMask 6 with validAPIMask 4 gives
        // true.
        return (viewMask & validAPIMask) == 0 ? false : true;
    }
}
