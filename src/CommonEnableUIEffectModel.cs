/*
 * Sets every non-null UIEffectModel in mEffects to the same on or off state when onLogicEnable is
 * called; a null list or null entries are skipped.
 */
using System.Collections.Generic;
using UnityEngine;
/// <summary>
/// 显示隐藏时改变UIEffectModel
/// </summary>
public class CommonEnableUIEffectModel : MonoBehaviour
{

    public List<UIEffectModel> mEffects = new List<UIEffectModel>();



    private void onLogicEnable(bool state)
    {
        if (mEffects != null)
        {
            for (int i = 0; i < mEffects.Count; i++)
            {
                if (mEffects[i] != null)
                {
                    mEffects[i].SetState(state);
                }
            }
        }
    }
}
