/*
 * Fills SetService's shared flowers model set when updated config loads, and returns all flower
 * models from that set.
 */
using UnityEngine;
using System.Collections.Generic;


public class FlowersService : Singleton<FlowersService>, IServiceUpdatedCfg
{
    #region more getting

    public FlowersModelSet gFlowersModelSet
    {
        get
        {
            return SetService.gFlowersModelSet;
        }
    }

    #endregion

    #region lifecycle

    public void onUpdatedCfgLoaded()
    {
        SetService.FillAllFlowersModel(gFlowersModelSet);
    }

    #endregion

    #region call from other service
    /// <summary>
    /// 得到所有花的模型
    /// </summary>
    public List<FlowersModel> GetAllFlowers()
    {
        // The list comes from the set filled in onUpdatedCfgLoaded, so calls made before config
        // loads see whatever the set held then.
        return gFlowersModelSet.GetAllModels();
    }
    #endregion
}
