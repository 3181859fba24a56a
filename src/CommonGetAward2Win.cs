/*
 * Reward popup that parses the item string in cmdArgs1, hands it to the adapter for staggered
 * display, and delays both the close button and the effect.
 */
using System.Collections.Generic;
using UnityEngine;

public class CommonGetAward2Win : WindowModel
{
    public UIPlayTween playTween;
    public GameObject closeBtn;
    public CommonGetAward2Adapter adapter;
    public UIEffectModel effect;

    public float canCloseTime = 2f;

    public float effectShowTime = 0.5f;



    void OnOpen()
    {
        if(!string.IsNullOrEmpty(intent.cmdArgs1))
        {
            List<ItemInfoModel> list = new List<ItemInfoModel>();
            MathHelper.ParseItemStr(intent.cmdArgs1, out list);
            if(adapter != null)
            {
                adapter.SetCommonData(list);
            }
        }
        SetGameObjectState(closeBtn, false);
        SetUIEffectState(effect, false);
        // Clears invokes pending from an earlier open so both timers restart; the methods are
        // named as strings, so renaming ShowBtn or SetEffectState breaks them without a compile
        // error.
        CancelInvoke();
        Invoke("ShowBtn", canCloseTime);
        Invoke("SetEffectState", effectShowTime);
        if(playTween != null)
        {
            playTween.Play(true);
        }
    }
    /// <summary>
    /// Stops the adapter's coroutine so no items are appended after close.
    /// </summary>
    void OnClose()
    {
        if(adapter != null)
        {
            adapter.StopCo();
        }
        SetUIEffectState(effect, false);
    }
    void ShowBtn()
    {
        SetGameObjectState(closeBtn, true);
    }
    void SetEffectState()
    {
        SetUIEffectState(effect, true);
    }
}
