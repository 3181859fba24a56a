/*
 * Feeds the main window's buff icon strip from the zone object set as datum. DoDatumChanged moves
 * the OnBuffChangeEvts subscription from the old object to the new one and rebuilds the strip at
 * once. OnBuffChanged then rebuilds it on every buff change and shows buffClickArea only while at
 * least one icon is listed.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class MainWin_BuffAdapter : AdapterBase {
    public GameObject buffClickArea;
    [Tooltip("如果不配 buffCnt, debuffCnt，则直接显示 maxCnt 数量的Buff")]
    public int maxCnt = 5;
    /// <summary>
    /// The per-kind caps apply only when both buffCnt and debuffCnt are positive. Otherwise the
    /// strip takes up to maxCnt buffs of any kind.
    /// </summary>
    public int buffCnt = 3;
    public int debuffCnt = 2;

    ZoneObject mZoneObj;

    protected override void OnDestroy()
    {
        // Removes the handler so the zone object's event no longer calls this destroyed adapter.
        if (mZoneObj != null)
        {
            mZoneObj.OnBuffChangeEvts -= OnBuffChanged;
        }
        base.OnDestroy();
    }

    protected override void DoDatumChanged(ModelBase oldDatum)
    {
        base.DoDatumChanged(oldDatum);
        // Removes the handler from the previous object before switching, so that object's later
        // changes can't refill this strip.
        if (mZoneObj != null)
        {
            mZoneObj.OnBuffChangeEvts -= OnBuffChanged;
        }
        mZoneObj = datum as ZoneObject;
        if (mZoneObj != null)
        {
            mZoneObj.OnBuffChangeEvts += OnBuffChanged;
        }

        // Runs once straight away so the strip shows the new object's buffs now. When datum is not
        // a ZoneObject, this clears the strip.
        OnBuffChanged();
    }

    void OnBuffChanged()
    {
        if (mZoneObj == null || mZoneObj.allBuff == null)
        {
            SetLiteData(null);
            return;
        }

        var busArrs = mZoneObj.allBuff;
        if (busArrs.Count > 0)
        {
            var list = new List<ObjectBuff>();

            // In this branch, gains are copied with cap buffCnt and then decreases with cap
            // debuffCnt, so gains always come first. Hidden buffs and NORMAL buffs are skipped.
            if (buffCnt > 0 && debuffCnt > 0)
            {
                // 分类、分数量显示
                var gains = busArrs.FindAll(x => x.cfg != null && x.cfg.effectType.Equals((int)BuffDef.EffectType.GAIN) && x.cfg.isHid == false);
                var decreases = busArrs.FindAll(x => x.cfg != null && x.cfg.effectType.Equals((int)BuffDef.EffectType.DECREASE) && x.cfg.isHid == false);
                SetHelper.CopyTo(gains, list, 0, buffCnt);
                SetHelper.CopyTo(decreases, list, 0, debuffCnt);
            }
            else
            {
                // 统一显示前 maxCnt
                SetHelper.CopyTo(busArrs, list, 0, maxCnt > 0 ? maxCnt : 5);
            }

            this.SetLiteData_New<ObjectBuff>(list);
            SetGameObjectState(buffClickArea, list.Count > 0);
        }
        else
        {
            SetLiteData(null);
            SetGameObjectState(buffClickArea, false);
        }
    }

}
