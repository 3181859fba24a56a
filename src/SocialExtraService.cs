/*
 * Drives the client side of the social extra relations and keeps related state pushed by the
 * server. The outgoing flows (start, end for self, end for the group) look up the SocialExtraModel
 * by id, build the prompt text and show a window. They send the request through GameFacade only
 * from that window's callback. Incoming pushes are subscribed in Awake and removed in OnDestroy;
 * they either ask the local player to agree or decline and report the choice back, or rewrite the
 * static socialDic and partyList. onUpdatedCfgLoaded fills the config set that every model lookup
 * here reads.
 */
using System.Collections.Generic;
using UnityEngine;
using GameSprotoType;
using GameS2CSprotoType;

/// <summary>
/// 社会关系服务（传声筒，私聊天数）
/// </summary>
public class SocialExtraService : Singleton<SocialExtraService>, IServiceUpdatedCfg, IService
{

    /// <summary>
    /// 开启传声筒
    /// </summary>
    public static void StartExtraSocial(int socialId)
    {

        // An id with no config model ends the call silently, and no window is shown.
        SocialExtraModel socialModel = SetService.gSocialExtraModelSet.GetModel(socialId);

        if (socialModel == null)
        {
            return;
        }

        // The base start text is resolved first, so it is still shown if the type-specific
        // formatting below is skipped or throws.
        string content = TextService.GetTextModelFinalText(socialModel.startMessage);
        try
        {
            // Any exception while formatting is caught and ignored, and content keeps whatever
            // value it held before the failing step.
            switch (socialId)
            {
                case 1:
                    {
                        // For type 1 the text is filled in only while in a group; outside a group
                        // the unformatted start text is used.
                        if (Singleton<GroupService>.instance.isInGroup())
                        {
                            List<GameGroupMemberModel> groupMemberList = Singleton<GroupService>.instance.myGroup.groupMemberSet.GetAllModels();
                            // Takes the first group member whose uid differs from the local
                            // player's. In a group of two this is the other player; with no other
                            // member the text stays unformatted.
                            GameGroupMemberModel member = groupMemberList.Find(x => x.uid != ZoneObjectService.selfUid);
                            if (member != null)
                            {
                                // The sex-dependent text index is 0 when selfSex is positive and 1
                                // when it is zero or negative.
                                string shapedText = TextService.GetTextModelFinalText(socialModel.GetSexNameId(ZoneObjectService.selfSex > 0 ? 0 : 1));
                                // The start template gets the other member's name as {0} and the
                                // sex-dependent text as {1}.
                                content = string.Format(content, member.playerName, shapedText);
                            }
                        }
                    }
                    break;
                // Type 2 and every other id keep the base text unchanged.
                case 2:
                    {
                        
                    }
                    break;
                default:
                    break;
            }
        }
        catch { }


        // The request is sent only from the callback of the cost window listing
        // addConsumeItemList. The window is handed to the callback so it can be closed after the
        // reply.
        UIDefWinService.ShowCostItemsDefaultWin2(content, socialModel.addConsumeItemList, delegate (string nouse, WindowModel win)
        {
            GameFacade.AddSocialExtra(socialId, x =>
            {
                // Only a reply of 0 counts as success: it shows the success hint and closes the
                // window. Any other reply leaves the window open.
                if (x == 0)
                {
                    UIDefWinService.ShowPopHintByTextId(socialModel.startSuccessMessage);
                    UIService.CloseWindow(win);
                }

            }
            );
        });
    }

    /// <summary>
    /// 被开启传声筒
    /// </summary>
    static void BeStartExtraSocial(GameS2CSprotoType.game_s2c_add_social_extra.request request)
    {
        // Push handler for the server asking the local player to take part in a relation. A null
        // request or an unknown type shows nothing.
        if (request == null)
        {
            return;
        }

        // The server's extra_type is used as the same id that keys the config set.
        int socialId = (int)request.extra_type;
        SocialExtraModel socialModel = SetService.gSocialExtraModelSet.GetModel(socialId);

        if (socialModel == null)
        {
            return;
        }

        // The right button agrees (mrOK). The left button declines (mrCancel) and is given the
        // RemainTimeType_Execute_Btn countdown type with its own remaining-time text.
        List<ConfirmWinBtn> btnList = new List<ConfirmWinBtn>();
        btnList.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_RIGHT, ConstantService.marriageConst.agreeSocialBtnTxtId, WindowModel.ModalResult.mrOK));
        btnList.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_LEFT, ConstantService.marriageConst.disagreeSocialBtnTxtId, WindowModel.ModalResult.mrCancel, ConfirmWinBtn.RemainTimeType.RemainTimeType_Execute_Btn, ConstantService.marriageConst.disagreeSocialBtnRemainTxtId));

        // Uses beStartMessage, formatted for type 1 the same way as in StartExtraSocial.
        string content = TextService.GetTextModelFinalText(socialModel.beStartMessage);
        try
        {
            switch (socialId)
            {
                case 1:
                    {
                        if (Singleton<GroupService>.instance.isInGroup())
                        {
                            List<GameGroupMemberModel> groupMemberList = Singleton<GroupService>.instance.myGroup.groupMemberSet.GetAllModels();
                            GameGroupMemberModel member = groupMemberList.Find(x => x.uid != ZoneObjectService.selfUid);
                            if (member != null)
                            {
                                string shapedText = TextService.GetTextModelFinalText(socialModel.GetSexNameId(ZoneObjectService.selfSex > 0 ? 0 : 1));
                                content = string.Format(content, member.playerName, shapedText);
                            }
                        }
                    }
                    break;
                case 2:
                    {
                        
                    }
                    break;
                default:
                    break;
            }
        }
        catch { }


        // The window is shown with marriageProposeWaitTime and the two buttons built above.
        UIDefWinService.ShowMessageMarriage(content, delegate (WindowModel win) {


            // A null window sends no answer at all.
            if (win != null)
            {
                // Only mrOK agrees; any other modal result sends a decline, so a non-null window
                // always produces an answer.
                switch (win.modelResult)
                {
                    case WindowModel.ModalResult.mrOK:
                        GameFacade.ConfirmSocialExtra(socialId, true);
                        break;
                    default:
                        GameFacade.ConfirmSocialExtra(socialId, false);
                        break;
                }
            }
           
        }, ConstantService.marriageConst.marriageProposeWaitTime, btnList);
    }

    /// <summary>
    /// 停用传声筒(个人结束)
    /// </summary>
    public static void EndExtraSocialSingle(int socialId)
    {

        // Same lookup as StartExtraSocial; unknown ids end silently.
        SocialExtraModel socialModel = SetService.gSocialExtraModelSet.GetModel(socialId);

        if (socialModel == null)
        {
            return;
        }

        // Uses endCostMessage; for type 1 only the other member's name is inserted, as {0}.
        string content = TextService.GetTextModelFinalText(socialModel.endCostMessage);
        try
        {
            switch (socialId)
            {
                case 1:
                    {
                        if (Singleton<GroupService>.instance.isInGroup())
                        {
                            List<GameGroupMemberModel> groupMemberList = Singleton<GroupService>.instance.myGroup.groupMemberSet.GetAllModels();
                            GameGroupMemberModel member = groupMemberList.Find(x => x.uid != ZoneObjectService.selfUid);
                            if (member != null)
                            {
                                string shapedText = TextService.GetTextModelFinalText(socialModel.GetSexNameId(ZoneObjectService.selfSex > 0 ? 0 : 1));
                                content = string.Format(content, member.playerName);
                            }
                        }
                    }
                    break;
                case 2:
                    {
                        
                    }
                    break;
                default:
                    break;
            }
        }
        catch { }

        // Confirming the window that lists delConsumeItemList sends the removal with true as its
        // second argument. EndExtraSocialGroup passes false there.
        UIDefWinService.ShowCostItemsDefaultWin2(content, socialModel.delConsumeItemList, delegate (string nouse, WindowModel win)
        {
            GameFacade.RemoveSocialExtra(socialId, true, x =>
            {
                // The window closes on any reply, unlike the start flow, which closes only on 0.
                UIService.CloseWindow(win);
            }
            );
        });
    }

    /// <summary>
    /// 停用传声筒(全组结束)
    /// </summary>
    public static void EndExtraSocialGroup(int socialId)
    {
        // The group end shows endSuccessMessage with no cost window. From that window's callback
        // it sends the removal with false and no reply callback.
        SocialExtraModel socialModel = SetService.gSocialExtraModelSet.GetModel(socialId);

        if (socialModel == null)
        {
            return;
        }

        UIDefWinService.ShowMessageMarriage(socialModel.endSuccessMessage, delegate ()
        {
            GameFacade.RemoveSocialExtra(socialId, false, null);
        });
    }

    /// <summary>
    /// 停用传声筒
    /// </summary>
    static void BeEndExtraSocial(GameS2CSprotoType.game_s2c_del_social_extra.request request)
    {
        // Push handler for a request to end a relation. It mirrors BeStartExtraSocial, but it
        // shows beEndMessage without any formatting and answers through ConfirmDelSocialExtra.
        if (request == null)
        {
            return;
        }

        int socialId = (int)request.extra_type;
        SocialExtraModel socialModel = SetService.gSocialExtraModelSet.GetModel(socialId);

        if (socialModel == null)
        {
            return;
        }

        List<ConfirmWinBtn> btnList = new List<ConfirmWinBtn>();
        btnList.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_RIGHT, ConstantService.marriageConst.agreeSocialBtnTxtId, WindowModel.ModalResult.mrOK));
        btnList.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_LEFT, ConstantService.marriageConst.disagreeSocialBtnTxtId, WindowModel.ModalResult.mrCancel, ConfirmWinBtn.RemainTimeType.RemainTimeType_Execute_Btn, ConstantService.marriageConst.disagreeSocialBtnRemainTxtId));

        // This overload takes a null argument list and the wait time before the callback, in a
        // different order from the call in BeStartExtraSocial.
        UIDefWinService.ShowMessageMarriage(socialModel.beEndMessage, (List<object>)null, ConstantService.marriageConst.marriageProposeWaitTime, delegate (WindowModel win) {


            if (win != null)
            {
                switch (win.modelResult)
                {
                    // mrOK agrees to the removal; any other result declines it.
                    case WindowModel.ModalResult.mrOK:
                        GameFacade.ConfirmDelSocialExtra(socialId, true);
                        break;
                    default:
                        GameFacade.ConfirmDelSocialExtra(socialId, false);
                        break;
                }
            }

        }, btnList);
    }

    /// <summary>
    /// 社交附加关系数据（类型对应的角色列表）
    /// </summary>
    public static Dictionary<int, List<string>> socialDic = new Dictionary<int, List<string>>();

    /// <summary>
    /// Rebuilds socialDic from a server push: each list entry maps its extra_type to its list of
    /// role uids.
    /// </summary>
    static void UpdateSocialExtra(GameS2CSprotoType.game_s2c_update_social_extra.request request)
    {
        if (socialDic == null)
        {
            socialDic = new Dictionary<int, List<string>>();
        }

        // Clearing first means types missing from this push disappear instead of keeping their old
        // roles.
        socialDic.Clear();

        if (request != null && request.HasList)
        {
            for (int i = 0, cnt = request.list.Count; i < cnt; i++)
            {
                // Dictionary.Add throws on a repeated key, so each extra_type may appear only once
                // per push. If it throws, the dictionary keeps only the entries added before that
                // point.
                socialDic.Add((int)request.list[i].extra_type, request.list[i].role_list);
            }

            // An empty list and a missing list both end with one entry, key 0 mapped to just the
            // local uid; for example, a push with no list gives {0: [selfUid]}.
            if (request.list.Count == 0)
            {
                socialDic.Add(0, new List<string> { ZoneObjectService.selfUid });
            }
        }
        else
        {
            socialDic.Add(0, new List<string> { ZoneObjectService.selfUid });
        }
    }

    /// <summary>
    /// Ids of parties currently running, added by StartParty and removed by EndParty from server
    /// pushes.
    /// </summary>
    public static List<int> partyList = new List<int>();

  

    /// <summary>
    /// Attaches the five static push handlers. OnDestroy detaches the same five; otherwise they
    /// would stay attached to EventService after this instance is destroyed.
    /// </summary>
    void Awake()
    {
        EventService.GSPushEvents.OnUpdateSocialExtra += UpdateSocialExtra;
        EventService.GSPushEvents.OnAddSocialExtra += BeStartExtraSocial;
        EventService.GSPushEvents.OnDelSocialExtra += BeEndExtraSocial;
        EventService.GSPushEvents.OnPartyStart += StartParty;
        EventService.GSPushEvents.OnPartyEnd += EndParty;
    }

    void OnDestroy()
    {
        EventService.GSPushEvents.OnUpdateSocialExtra -= UpdateSocialExtra;
        EventService.GSPushEvents.OnAddSocialExtra -= BeStartExtraSocial;
        EventService.GSPushEvents.OnDelSocialExtra -= BeEndExtraSocial;
        EventService.GSPushEvents.OnPartyStart -= StartParty;
        EventService.GSPushEvents.OnPartyEnd -= EndParty;
    }

    /// <summary>
    /// Reloads the social extra config models that all lookups in this class read.
    /// </summary>
    public void onUpdatedCfgLoaded()
    {
        SetService.FillAllSocialExtraModel(SetService.gSocialExtraModelSet);
    }

    /// <summary>
    /// 开始派对
    /// </summary>
    /// <param name="request"></param>
    static void StartParty(GameS2CSprotoType.game_s2c_party_start.request request)
    {
        // Recreates the list if it was set to null elsewhere, so a push never meets a null list.
        if(partyList == null)
        {
            partyList = new List<int>();
        }

        if(request != null)
        {
            // There is no duplicate check: starting party 5 twice stores 5 twice.
            partyList.Add((int)request.party_id);
        }
    }

    /// <summary>
    /// 结束派对
    /// </summary>
    /// <param name="request"></param>
    static void EndParty(GameS2CSprotoType.game_s2c_party_end.request request)
    {
        if (partyList == null)
        {
           return ;
        }
        if (request != null)
        {
            // List.Remove drops only the first matching id. After party 5 starts twice and ends
            // once, one 5 remains; an id not in the list is ignored.
            partyList.Remove((int)request.party_id);
        }
    }

}
