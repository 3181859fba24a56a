/*
 * Turns pushed league rank data into progress entries and sorts them highest first. Each entry is
 * scaled against the leader, so the top bar reads 100 before the list goes to the adapter.
 */
using GameSprotoType;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

public class WorldBossProContentView : UIViewModelBase
{
    public WorldBossProAdapter wbfAdapter;

    protected override void Awake()
    {
        base.Awake();
        EventService.GSPushEvents.OnWorldBossLeagueRank += OnUpdateWorldBoss;
        wbfAdapter.SetLiteData(null);
    }

    protected override void DoOnDestroy()
    {
        base.DoOnDestroy();
        EventService.GSPushEvents.OnWorldBossLeagueRank -= OnUpdateWorldBoss;
    }


    private void OnUpdateWorldBoss(GameS2CSprotoType.game_s2c_world_boss_league_rank.request data)
    {
        List<BossProgressInfo> proInfoLst = new List<BossProgressInfo>();
        // 转换.
        for (int i = 0, max = data.list.Count; i < max; ++i)
        {
            BossProgressInfo info = new BossProgressInfo(data.list[i].league_name, (int)data.list[i].value);
            proInfoLst.Add(info);
        }
        // 排序.
        proInfoLst.Sort((x, y) => { return x.progress.CompareTo(y.progress); });
        // An ascending sort followed by a reverse gives descending progress.
        proInfoLst.Reverse();

        // 转换百分比.
        if (proInfoLst.Count > 0)
            proInfoLst[0].localProgress = 100.0f;
        // Each value is relative to the leader: a leader at 8000 and an entry at 2000 give 25. A
        // zero leader makes every other entry 0.
        for (int i = 1, max = proInfoLst.Count; i < max; ++i)
            proInfoLst[i].localProgress = proInfoLst[0].progress == 0 ? 0 : proInfoLst[i].progress * 100 / proInfoLst[0].progress;

        wbfAdapter.SetLiteData(proInfoLst.ConvertAll(x => x as LiteModelBase));
    }

    public void ResetAdapter()
    {
        wbfAdapter.SetLiteData(null);
    }
}
