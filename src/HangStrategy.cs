/*
 * Chooses where to hang. The first think after entering the game records the current map. Each
 * later think picks a random valid world map for the player's level and recommends a single reused
 * HangScheme retargeted to that map.
 */
using UnityEngine;
using System.Collections.Generic;

public class HangStrategy : ATBaseStrategy
{
    HangScheme mHangScheme;
    int mLastMapId = -1;

    BaseScheme GenerateScheme(int mapId)
    {
        if (mHangScheme != null)
        {
            mHangScheme.mapId = mapId;
        } else
        {
            mHangScheme = ATMindFactory.CreateHangScheme(ai, mapId);
        }

        return mHangScheme;
    }

    protected override void DoThink()
    {
        base.DoThink();

        if (!GameService.isEnterGame)
        {
            return;
        }

        if (mLastMapId == -1)
        {
            mLastMapId = Singleton<MapService>.instance.CurMapId;
        } else
        {
            int lvl = ZoneObjectService.selfLevel;
            // From level 60 up, maps are chosen for ten levels lower: level 65 uses 55, while
            // level 59 stays 59.
            if (lvl >= 60)
            {
                lvl -= 10;
            }
            List<MapModelBase> map = MapService.GetValidWorldMapData(-1, lvl);
            if (map == null || map.Count == 0)
            {
                return;
            }
            MapModelBase m = map[UnityEngine.Random.Range(0, map.Count)];
            mLastMapId = m.cfgId;
        }

        // A map id of 0 or less is never recommended.
        if (mLastMapId > 0)
        {
            Recommend(GenerateScheme(mLastMapId));
        }
    }
}
