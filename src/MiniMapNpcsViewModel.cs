/*
 * Shows a scrolling list of the current map's NPCs that are flagged for the minimap, and sizes the
 * background sprite to fit. It refreshes on every map-load event and once 0.2 seconds after Awake.
 * Each refresh filters the NPC list, feeds the adapter and recomputes the background height.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

public class MiniMapNpcsViewModel : UIViewModelBase
{
    public WrapContentListView mWrapContent;
    public UISprite bg;
    public AdapterBase adapter;

    /// <summary>
    /// Shared predicate that keeps only objects with isShowInMiniMap set.
    /// </summary>
    static Predicate<MapCfgWaveObjectModel> Filter = (x) => x.isShowInMiniMap; 

    protected override void Awake()
    {
        base.Awake();
        GameService.onMapLoadedEvts += Refresh;
        // Runs Refresh once after 0.2 seconds, so the list is filled even if no map-load event
        // follows.
        Invoke("Refresh",0.2f);
    }

    protected override void OnDestroy()
    {
        // Unsubscribes so the static event no longer calls this destroyed view.
        GameService.onMapLoadedEvts -= Refresh;

        base.OnDestroy();
    }

    protected override void DoUpdateView()
    {
        List<MapCfgWaveObjectModel> objs = MapService.GetAllNPCObjects();  
        if (objs == null)
        {
            SetGameObjectState((Component)bg, false);
            return;
        }  

        SetGameObjectState((Component)bg, true);

        objs = objs.FindAll(Filter);

        if (adapter == null)
        {
            adapter = GetComponent<AdapterBase>();
        }

        if (adapter != null)
        {
            adapter.SetLiteData_New<MapCfgWaveObjectModel>(objs);

            // If the filtered count fits within fullContentCount minus two rows, the background is
            // exactly that many rows tall: 4 items of height 30 give 120, and zero items hide it.
            // Otherwise the height is capped: fullContentCount 8 gives 6*30-11 = 169.
            if (mWrapContent.fullContentCount - 2 >= objs.Count)
            {
                bg.height = objs.Count * (int)(mWrapContent.mItemSize.y);

                SetGameObjectState(bg, objs.Count > 0);
            }
            else
            {
                bg.height = (mWrapContent.fullContentCount - 2) * (int)(mWrapContent.mItemSize.y) - 11;
            }
        }
    }
}
