/*
 * Runs marriage actions behind confirmation dialogs and handles party events. Awake and OnDestroy
 * add and remove the party start and end handlers, which show or hide the chat barrage only for
 * party_id 1. Sending a card, starting a wedding and buying a bonus each open ShowMessageMarriage
 * and contact the server only from its callback. Reloaded configs refill the bonus and rank sets.
 */
using System.Collections.Generic;
using GameSprotoType;
using GameS2CSprotoType;
using UnityEngine;

public class MarriageService : Singleton<MarriageService>, IServiceUpdatedCfg, IService {

    void Awake()
    {
        EventService.GSPushEvents.OnPartyStart += StartParty;
        EventService.GSPushEvents.OnPartyEnd += EndParty;
    }
    void OnDestroy()
    {
        EventService.GSPushEvents.OnPartyStart -= StartParty;
        EventService.GSPushEvents.OnPartyEnd -= EndParty;
    } 

    /// <summary>
    /// 如果npc配置有  婚宴的数据  于是就要更新
    /// </summary>
    public void onUpdatedCfgLoaded()
    {
        SetService.FillAllBonusModel(SetService.gBonusModelSet);
        SetService.FillAllMarriageRankModel(SetService.gMarriageRankModelSet);
    }

    public static void SendMarriageCard()
    {
        UIDefWinService.ShowMessageMarriage(ConstantService.marriageConst.sendMarriageCardTxt, () =>
        {
            GameFacade.SendMarryCard();
        }, 0);
    }

    public static void StartWedding(int level = 0)
    {
        UIDefWinService.ShowMessageMarriage(ConstantService.marriageConst.startWeddingTxt, () =>
        {
            // level is the rank cfgId chosen in MarriageLevelWin, or 0 when none was clicked.
            GameFacade.StartMarryParty(level, (x) =>
            {
                // Only a success code reports progress with AddSocialExtra(2, null); other codes
                // are ignored here.
                if(x == Formula.FMA_ERROR_CODE_SUCCESS)
                {
                    //告诉后台口令进度
                    GameFacade.AddSocialExtra(2, null);
                }
            });
        }, 0);
    }

    private void StartParty(game_s2c_party_start.request request)
    {
        if(request != null &&  request.party_id == 1)
        {
            FullChatWin.SetBarrageVisible(true);
        }
    }

    private void EndParty(game_s2c_party_end.request request)
    {
        if (request != null && request.party_id == 1)
        {
            FullChatWin.SetBarrageVisible(false);
        }
    }

    public static List<BonusModel> GetBonusList(int classify)
    {
        return SetService.gBonusModelSet.FindAllModel((x) =>
        {
            return x.classify == classify;
        });
    }

    /// <param name="cfgId"></param>
    /// <param name="uid">扫红包的npc 的uid</param>
    public static void BuyBonus(int cfgId, string uid)
    {
        BonusModel model = SetService.gBonusModelSet.GetModel(cfgId);

        if (model == null) { return; }

        TextModel tm = SysDefService.GetTMById(model.costMessage);

        ItemInfoModel iim = model.costList != null && model.costList.Count > 0 ? model.costList[0] : null;

        // The message takes the first cost entry as its single format argument, or an empty string
        // when there is no cost. A missing text model gives an empty message.
        string txt = tm != null ? tm.GetFinalText(new List<object>(1)
        {
            iim != null ? iim.GetNumAndNameStr() : string.Empty
        }) : string.Empty;
    
        UIDefWinService.ShowMessageMarriage(txt, () =>
        {
            //发送请求给服务器
            List<string> paramList = new List<string>();
            // Order matters: npcCmdId, then the npc uid, then cfgId, because npc_dlg reads the
            // parameters by position.
            paramList.Add((model.npcCmdId).ToString());
            paramList.Add(uid);
            //最后一个是整个数据，npc_dlg 按顺序读取
            paramList.Add(cfgId.ToString());
            GameFacade.QuestDoZoneCommand("npc_dlg", paramList);
        }, 100002, model.okBtnMessage, 0);
    }
}
