/*
 * Lets the player pick a wedding time slot and confirm it. Opening resets the selection, fetches
 * the slot list, rebuilds gMarriageTimeModelSet from it and hands all the models to the adapter;
 * items report a pick through SetTimeCfgId. Confirming sends the chosen cfgId and, on success,
 * rebuilds the set and the adapter from the list in the reply.
 */
using System.Collections.Generic;
using UnityEngine;

public class MarriageTimeWin : WindowModel
{
    /// 选择时间没有
    public int notSelectTimeTxt = 462015;

    /// 确定成功提示
    public int selectOkTxt = 462026;

    private int timeCfgId;

    public UIToggle toggle;

    public AdapterBase adapter;

    public ConsumeItem consumeItem;

    protected override void Awake()
    {
        base.Awake();
        // The time-change cost comes from fixed Formula constants, so it is set once in Awake and
        // not on each open.
        ItemInfoModel model = new ItemInfoModel(Formula.FMA_MARRY_TIME_COST_ID, Formula.FMA_MARRY_TIME_COST_COUNT);
        SetViewLiteDatum(consumeItem, model);
    }

    void OnOpen()
    {
        timeCfgId = 0;
        GameFacade.GetMarryTimeList(delegate (Sproto.SprotoTypeBase rsp)
        {
            var response = (GameSprotoType.game_c2s_get_marry_time_list.response)rsp;
            // The set is cleared even when the reply is null or empty, so a failed fetch leaves
            // the adapter with no slots.
            SetService.gMarriageTimeModelSet.ClearModel();
            if (response != null && response.HasList)
            {
                for (int i = 0, length = response.list.Count; i < length; i++)
                {
                    MarriageTimeModel timeModel = SetService.FindElseCreateMarriageTimeModel((int)response.list[i].id, (int)response.list[i].id);
                    timeModel.SetByNet(response.list[i]);
                }
            }
            if (adapter != null)
            {
                List<MarriageTimeModel> list = SetService.gMarriageTimeModelSet.GetAllModels();
                adapter.SetLiteData_New<MarriageTimeModel>(list);
            }
            if (toggle != null)
            {
                // The toggle is set to true after every fetch, including a failed one.
                toggle.value = true;
            }
        });
    }

    public void SetTimeCfgId(int cfgId)
    {
        timeCfgId = cfgId;
    }

    void OnClickOkBtn()
    {
        // 0 is the unselected value: OnOpen sets it, and items without data send it.
        if (timeCfgId == 0)
        {
            UIDefWinService.ShowPopHintByTextId(notSelectTimeTxt);
            return;
        }
        GameFacade.SetMarryTime(timeCfgId, delegate (Sproto.SprotoTypeBase rsp)
        {
            var response = (GameSprotoType.game_c2s_set_marry_time.response)rsp;
            if (response != null && response.errno == Formula.FMA_ERROR_CODE_SUCCESS)
            {
                UIDefWinService.ShowPopHintByTextId(selectOkTxt);
                // If the reply has no list, the current slots stay as they were.
                if (response.HasList)
                {
                    SetService.gMarriageTimeModelSet.ClearModel();
                    for (int i = 0, length = response.list.Count; i < length; i++)
                    {
                        MarriageTimeModel timeModel = SetService.FindElseCreateMarriageTimeModel((int)response.list[i].id, (int)response.list[i].id);
                        timeModel.SetByNet(response.list[i]);
                    }
                    if (adapter != null)
                    {
                        List<MarriageTimeModel> list = SetService.gMarriageTimeModelSet.GetAllModels();
                        adapter.SetLiteData_New<MarriageTimeModel>(list);
                    }
                    if (toggle != null)
                    {
                        toggle.value = true;
                    }
                }
            }
        });
    }
}
