/*
 * Window for choosing a travel amount: getResult exposes the number input's current value, or 0
 * without an input, to the caller. It also shows the daily travel window and lets the player
 * change its start hour through a second numeric modal.
 */
using System.Collections.Generic;
using UnityEngine;

public class GoblinSettingWin : WindowModel {
    public LabelModel lblTravelTime;
    public NumberInputView mInput;
    private string travelTime;

    public long getResult { get { return mInput != null ? mInput.curr : 0L; } }

    protected override void Awake() {
        base.Awake();

        GoblinService.onTravelTimeChangeEvt += RefreshTime;
    }

    protected override void DoOnDestroy() {
        base.DoOnDestroy();

        GoblinService.onTravelTimeChangeEvt -= RefreshTime;
    }

    void OnOpen() {
        int minValue = intent.GetValue<int>("min", 0);
        // Missing intent values default to 0 for min, 9999999 for max and 0 for the starting
        // value.
        int maxValue = intent.GetValue<int>("max", 9999999);
        int value = intent.GetValue<int>("value", 0);
        if (mInput != null) {
            mInput.SetValue(value, minValue, maxValue);
        }

        RefreshTime();
    }

    private void RefreshTime() {
        // Travel spans twelve hours from travelBeginOclock; an end past midnight wraps and selects
        // the other-day text, e.g. a start of 15 gives 27, shown as 3.
        int over12 = 12 + GoblinService.GenerralInfo.travelBeginOclock;
        int cfgid = 0;
        if (over12 >= 24) {
            over12 -= 24;
            cfgid = ConstantService.goblinConst.TravelOclockOtherDayDescId;
        } else {
            cfgid = ConstantService.goblinConst.TravelOclockOneDayDescId;
        }

        travelTime = SysDefService.GetTextStrById(cfgid, new List<object>() { GoblinService.GenerralInfo.travelBeginOclock, over12 });
        SetLabelData(lblTravelTime, travelTime);
    }

    public void OnSetTime() {
        Intent intent = new Intent(null, ConstantService.goblinConst.SetTravelOclockWndId);
        intent.SetValue("message", travelTime);
        // The start hour is limited to 0–23.
        intent.SetValue("max", 23);
        intent.SetValue("min", 0);
        intent.SetValue("value", GoblinService.GenerralInfo.travelBeginOclock);
        // The label is not updated here; RefreshTime runs again when onTravelTimeChangeEvt fires.
        UIService.OpenModalWindowAsync(intent, (WindowModel wnd) => {
            if (wnd.modelResult == ModalResult.mrOK) {
                CommonNumberInputWin cnInput = wnd as CommonNumberInputWin;
                if (null != cnInput)
                {
                    GoblinService.rpcSetTrvaelOclock((int)cnInput.getResult);
                }
            }
        });
    }
}
