/*
 * Fills the world boss model set through SetService and returns all its models as a static access
 * point.
 */
using UnityEngine;
using GameS2CSprotoType;
using System.Collections.Generic;

public class WorldBossService : Singleton<WorldBossService>
{

    public static void CreateAllWorldBossModel()
    {
        SetService.FillAllWorldBossModel(SetService.gWorldBossModelSet);
    }

    //获取世界Boss
    public static List<WorldBossModel> GetAllWorldBoss()
    {
        return SetService.gWorldBossModelSet.GetAllModels();
    }

   
}
