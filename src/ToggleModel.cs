/*
 * Extends ButtonModel to forward an NGUI UIToggle's change events to an optional label and to
 * callbacks. Start subscribes OnToggled to the toggle's onChange and DoOnDestroy removes it. A
 * change sets isToggleChange, so the next OnClick is swallowed when OnToggledEvt is set; otherwise
 * a click raises OnToggleClickedEvt and then the base click handling.
 */
using System.Collections.Generic;
using UnityEngine;

public sealed class ToggleModel : ButtonModel
{
    public LabelModel lbl = null;
    public System.Action OnToggledEvt;
    public System.Action OnToggleClickedEvt;
    public System.Action<ToggleModel> OnToggledParamEvt;

    UIToggle mUIToggle;
    bool mToggle = false;
    bool isToggleChange = false;

    public UIToggle toggle
    {
        get
        {
            if(null == mUIToggle)
            {
                mUIToggle = GetComponent<UIToggle>();
            }
            return mUIToggle;
        }
    }

    public bool value
    {
        // Falls back to mToggle when there is no UIToggle; the setter writes both so they stay in
        // step.
        get { return null != toggle ? toggle.value : mToggle; }
        set
        {
            if(null != toggle)
            {
                toggle.value = value;
            }
            mToggle = value;
        }
    }

    protected override void Start()
    {
        base.Start();
        EventDelegate.Add(toggle.onChange, OnToggled);
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        EventDelegate.Remove(toggle.onChange, OnToggled);
    }

    protected override void OnToggled()
    {
        base.OnToggled();
        if (!isValid) return;
        if(null != lbl)
        {
            // The label's toggled color follows the toggle's new value.
            lbl.SetToggled(toggle.value);
        }
        if (OnToggledEvt != null)
        {
            OnToggledEvt();
        }
        if (OnToggledParamEvt != null)
        {
            OnToggledParamEvt(this);
        }
        isToggleChange = true;
    }

    protected override void OnClick()
    {
        // Only one click after a change is swallowed, and only while OnToggledEvt is set; the flag
        // is reset here.
        if(isValid && isToggleChange && OnToggledEvt != null)
        {
            isToggleChange = false;
            return;
        }

        if(isValid && OnToggleClickedEvt != null)
        {
            OnToggleClickedEvt();
        }
        base.OnClick();
    }

    public void SetClickState(bool state)
    {
        if(boxCollider != null)
        {
            boxCollider.enabled = state;
        }
    }
}
