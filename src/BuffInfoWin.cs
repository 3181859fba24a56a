/*
 * Shows a detail list of the gain and decrease buffs on either the player's own actor or the
 * selected actor. OnOpen reads "belong" from the intent and sets datum to the matching actor.
 * DoDatumChanged then finds that actor's zone object, and UpdateBuffs fills the adapter and sizes
 * the content widget. The window closes itself when there is no intent, the belong value is NIL,
 * datum is null or not an ActorModel, or the built list is empty. A click anywhere closes it and
 * passes the click on.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class BuffInfoWin : WindowModel {
    public AdapterBase mAdapter;
    public UIWidget wContent;
    /// <summary>
    /// Row height and the most rows the content widget grows to. More buffs than mShowNum are still
    /// handed to the adapter.
    /// </summary>
    public float mItemHeight = 43f;
    public int mShowNum = 3;
    private ZoneObject zoneObj;
    private MainWin_BuffItem.BuffBeLong buffBelong;

    void OnOpen() {
        if (intent == null){
            CloseSelf();
            return;
        }
        // Falls back to NIL when the intent holds no "belong" entry, which closes the window
        // below.
        buffBelong = intent.GetValue<MainWin_BuffItem.BuffBeLong>("belong",MainWin_BuffItem.BuffBeLong.NIL);
        
        bool isClose = false;
        switch (buffBelong)
        {
            case MainWin_BuffItem.BuffBeLong.NIL:
                datum = null;
                isClose = true;
                break;
            case MainWin_BuffItem.BuffBeLong.SELF:
                datum = ZoneService.selfActor;
                break;
            case MainWin_BuffItem.BuffBeLong.TARGET:
                datum = ZoneService.selectedActor;
                break;
            // Unknown values leave datum as it was and keep the window open.
            default:
                break;
        }
        if (isClose)
        {
            CloseSelf();
            return;
        }
    }

    void onSelectedActorChangedEvt() {
        datum = ZoneService.selectedActor;
    }

    protected override void DoDatumChanged(ModelBase oldDatum) {
        base.DoDatumChanged(oldDatum);
        if (datum == null) {
            zoneObj = null;
            CloseSelf();
            return;
        }
        ActorModel am = datumAs<ActorModel>();
        if (am == null) {
            zoneObj = null;
            CloseSelf();
            return;
        }
        // When no zone object is found, the list is left as it is and the window stays open.
        zoneObj = ZoneObjectService.GetZoneObject(am.uid);
        if (zoneObj != null) {
            UpdateBuffs();
        }
    }

    void UpdateBuffs() {
        if (zoneObj != null) {
            var busArrs = zoneObj.allBuff;
            if (busArrs == null) return;
            // Gains go first, then decreases. NORMAL and hidden buffs are left out.
            var list = new List<ObjectBuff>();

            var gains = busArrs.FindAll(x => x.cfg != null && x.cfg.effectType.Equals((int)BuffDef.EffectType.GAIN) && x.cfg.isHid == false);
            if (gains != null)
                list.AddRange(gains);

            var decreases = busArrs.FindAll(x => x.cfg != null && x.cfg.effectType.Equals((int)BuffDef.EffectType.DECREASE) && x.cfg.isHid == false);
            if (decreases != null)
                list.AddRange(decreases);
            if (wContent != null)
		        wContent.SetDimensions(wContent.width, (int)(list.Count >= mShowNum ? mShowNum * mItemHeight : list.Count * mItemHeight));
            // ConvertAll upcasts each ObjectBuff to LiteModelBase, which SetLiteData expects.
            mAdapter.SetLiteData(list.ConvertAll(x => (LiteModelBase)x));

            if (list.Count.Equals(0)) {
                CloseSelf();
            }
        }
        else
        {
            CloseSelf();
        }
    }

    /// <summary>
    /// Closes first, then calls UICamera.SimulateClick to pass the click on.
    /// </summary>
    protected override void OnClick() {
        base.OnClick();
        CloseSelf();
        UICamera.SimulateClick();
    }
}
