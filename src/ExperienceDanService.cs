/*
 * Keeps the global ExperienceDanModel in step with server pushes. Awake subscribes to the
 * hang-experience push and creates the model, and OnDestroy unsubscribes.
 */
using UnityEngine;
using GameS2CSprotoType;

/// <summary>
/// 体验弹窗功能服务类
/// </summary>
public class ExperienceDanService : Singleton<ExperienceDanService>
{
    /// <summary>
    /// 体验弹窗UI 数据实体
    /// </summary>
    public ExperienceDanModel experienceDanModel;

    void Awake()
    {
        //领取离线体验道气派发
        EventService.GSPushEvents.OnUpdateHangExp += UpdataGangExp;
        experienceDanModel = SetService.CreateGlobalModel<ExperienceDanModel>();
    }

    void OnDestroy()
    {
        EventService.GSPushEvents.OnUpdateHangExp -= UpdataGangExp;
    }

    /// <summary>
    /// 领取离线体验道气派发
    /// </summary>
    private void UpdataGangExp(game_s2c_update_hang_exp.request response)
    {
        // Only the fields the push carries are copied, so absent ones keep their last value;
        // listeners are notified either way.
        if (response.HasVaild_time)
            experienceDanModel.validTime = response.vaild_time;
        if (response.HasLeft_exp)
            experienceDanModel.leftExp = response.left_exp;
        //刷新数据实体
        experienceDanModel.NotifyDatumChange();
    }
}
