/*
 * Displays one battlefield roster entry: career icon, name and HP bar. DoDatumChanged moves the
 * onDatumChangeEvts subscription from the old zone object to the new one, so HP updates follow the
 * bound player; DoOnDestroy removes it. Zero HP greys the icon and disables the component.
 * Clicking another player's entry selects and focuses that actor.
 */
using UnityEngine;

using System.Collections.Generic;

public class MainWin_BattleFiledPlayerItem : UIViewModelBase
{

    public UISprite careerIcon;

    public LabelModel nameLab;

    public ProgressView bloodPro;
    public bool isLeftItem;

    private bool mMouseDown;
    private int mTouchId = int.MinValue;
    
    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();

        PlayerBattleFieldInfoModel model = datumAs<PlayerBattleFieldInfoModel>();

        // Unsubscribes only when the zone object is present and already has handlers.
        if (model != null && model.zoneObject && model.zoneObject.onDatumChangeEvts != null)
        {
            model.zoneObject.onDatumChangeEvts -= OnZoneObjectDatumChangeEvt;
        }
    }

    protected override void DoDatumChanged(ModelBase oldDatum)
    {
        if (oldDatum != null)
        {
            PlayerBattleFieldInfoModel oldModel = (PlayerBattleFieldInfoModel)oldDatum;

            // Detaches from the previous player before the base call rebinds, so the old player's
            // changes stop updating this entry.
            if (oldModel != null && oldModel.zoneObject && oldModel.zoneObject.onDatumChangeEvts != null)
            {
                oldModel.zoneObject.onDatumChangeEvts -= OnZoneObjectDatumChangeEvt;
            }
        }

        base.DoDatumChanged(oldDatum);

        PlayerBattleFieldInfoModel model = datumAs<PlayerBattleFieldInfoModel>();
        if (model != null && model.zoneObject != null)
        {

            // Subscribes before the first refresh below, so later HP changes keep the bar current.
            model.zoneObject.onDatumChangeEvts += OnZoneObjectDatumChangeEvt;

            // The icon changes only when career data exists; otherwise the previous sprite name is
            // kept.
            if (model.zoneObject.cCareer != null)
            {
                careerIcon.spriteName = model.zoneObject.cCareer.icon;
                UIService.SetSpriteNormal(careerIcon);
            }

            //血条
            OnZoneObjectDatumChangeEvt();

            // Sets the name after the HP refresh from the bound zone object.
            nameLab.SetTextByStr(model.zoneObject.cName);
        }
        else
        {
            // With no player, the icon is grey and the bar reads 0 of 100. UpdateBloodPro with its
            // default 0 also disables the component.
            UIService.SetSpriteGray(careerIcon);
            bloodPro.SetValue(0f, 100f, false);
            UpdateBloodPro();
        }
    }

    private void OnZoneObjectDatumChangeEvt()
    {
        if (bloodPro == null)
        {
            return;
        }

        long curHp = 0;

        PlayerBattleFieldInfoModel model = datumAs<PlayerBattleFieldInfoModel>();

        if (model != null && model.zoneObject != null)
        {
            // curHp stays 0 when there is no model, so UpdateBloodPro greys the icon.
            bloodPro.SetValue(model.zoneObject.curHp, model.zoneObject.maxHp);
            curHp = model.zoneObject.curHp;
        }
        UpdateBloodPro(curHp);
    }

    void UpdateBloodPro(long curHp = 0)
    {
        // Only exactly 0 counts as dead: 0 greys the icon and disables the component, and any
        // other value restores it.
        if (curHp == 0)
        {
            UIService.SetSpriteGray(careerIcon);
            enabled = false;
        }
        else
        {
            UIService.SetSpriteNormal(careerIcon);
            enabled = true;
        }
    }

    protected override void OnClick()
    {
        base.OnClick();

        PlayerBattleFieldInfoModel model = datumAs<PlayerBattleFieldInfoModel>();
        // Clicking the player's own entry does nothing.
        if (model != null && model.zoneObject != null && ! model.isSelf)
        {
            ZoneService.SetSelectedActor(model.uid);
            AssistService.FocusActor(ZoneService.selectedActor);
        }
    }

    private void OnPress(bool press)
    {

    }
    /// <summary>
    /// Uses the same single-touch ownership as JoystickView. It opens a one-entry pop list (key 1)
    /// to the right of left-side items and to the left of right-side items.
    /// </summary>
    private void FingerDown()
    {
        if (mMouseDown || mTouchId != int.MinValue)
            return;

        mMouseDown = true;
        mTouchId = UICamera.currentTouchID;

        Dictionary<int, string> dic = new Dictionary<int, string>();
        dic.Add(1, SysDefService.GetTextStrById(270302));

        if (isLeftItem)
        {
            UIDefWinService.OpenPopList(dic, PopuplistOperation, null, gameObject, UIDefWinService.PopListShowPosType.Right);
        }
        else
        {
            UIDefWinService.OpenPopList(dic, PopuplistOperation, null, gameObject, UIDefWinService.PopListShowPosType.Left);
        }
    }
    private void FingerUp()
    {
        // Only the touch that took ownership can clear it.
        if (UICamera.currentTouchID != mTouchId)
            return;

        mMouseDown = false;
        mTouchId = int.MinValue;
    }

    void PopuplistOperation(int idx, object obj)
    {

    }
}
