/*
 * Exercises the UI. Every few seconds it opens a random configured system through GotoService and
 * records each normal-layer window opened meanwhile. After a short random time it closes those
 * windows, except the ones listed in ignoreCloseWins.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

public class OpenWinExecutor : ATBaseExecutor
{
    public float timeMin = 3;
    public float timeMax = 10;
    public float openTimeMin = 2;
    public float openTimeMax = 5;

    List<int> mOpenedWinIds = new List<int>();

    void OnEnable()
    {
        // Removing before adding keeps a single subscription when the executor is enabled again.
        UIService.onWindowOpenedEvts -= OnWinOpened;
        UIService.onWindowOpenedEvts += OnWinOpened;
        StopAllCoroutines();
        StartCoroutine(OpenWinCo());
    }

    void OnDisable()
    {
        UIService.onWindowOpenedEvts -= OnWinOpened;
        StopAllCoroutines();
    }

    /// <summary>
    /// Any normal-layer window opened while enabled is recorded, whatever opened it.
    /// </summary>
    void OnWinOpened(WindowModel win)
    {
        if (win != null && win.winLayer == WindowModel.WindowLayer.wlNormal)
        {
            mOpenedWinIds.Add(win.cfgId);
        }
    }

    IEnumerator OpenWinCo()
    {
        while(true)
        {
            yield return WaitEnteredMap();

            yield return new WaitForSeconds(RandomTime(timeMin, timeMax, 5));

            OpenWinCfg owc = cfg.openWinCfg;
            int gotoId = owc.systemGotoIds[UnityEngine.Random.Range(0, owc.systemGotoIds.Length)];
            GotoService.Execute(gotoId);
            // Gives the goto five frames to open its windows before the random open time starts.
            yield return WaitFrame(5);

            yield return new WaitForSeconds(RandomTime(openTimeMin, openTimeMax));

            for (int i = 0; i < mOpenedWinIds.Count; i++)
            {
                int winId = mOpenedWinIds[i];
                if (!Array.Exists(cfg.ignoreCloseWins, x => x == winId))
                {
                    UIService.CloseWindow(winId);
                }
            }
            // Cleared so that each round closes only windows recorded since the previous round.
            mOpenedWinIds.Clear();
        }
    }
}
