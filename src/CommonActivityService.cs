/*
 * Creates the global RuYiModel on Awake and, while this service lives, feeds every luck lottery
 * push from EventService into it; OnDestroy unsubscribes the same handler.
 */
using UnityEngine;

public class CommonActivityService : Singleton<CommonActivityService>
{

    public static RuYiModel ruYiModel { get; set; }

    void Awake()
    {
        EventService.GSPushEvents.OnUpdateLuckLottery += UpdateLuckLottery;

        //Init ruyi
        ruYiModel = SetService.CreateGlobalModel<RuYiModel>();
    }

    void OnDestroy()
    {
        EventService.GSPushEvents.OnUpdateLuckLottery -= UpdateLuckLottery;
    }

    void UpdateLuckLottery(GameS2CSprotoType.game_s2c_update_luck_lottery.request request)
    {
        ruYiModel.UpdateRuYiModel(request);
    }
}
