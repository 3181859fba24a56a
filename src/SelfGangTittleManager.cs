/*
 * Keeps one header's arrow visible: when a header reports a click, every other header in
 * tittleList hides its arrows and resets its click state.
 */
using System.Collections.Generic;
using UnityEngine;

public class SelfGangTittleManager : UIViewModelBase
{
    public List<SelfGangInfoTittle> tittleList;

    private void OnClickChange(SelfGangInfoTittle tittle)
    {
        if(tittleList != null)
        {
            for(int i = 0; i < tittleList.Count; i++)
            {
                if(tittleList[i] != tittle)
                {
                    tittleList[i].CloseArrow();
                }
            }
        }
    }
}
