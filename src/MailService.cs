/*
 * Keeps the client's mail box in the shared PlayerMailModelSet in step with the server. Full
 * lists, whether pushed by the server or fetched by ClearWhenGetMail, are merged into the set mail
 * by mail, keyed by guid, and then announced once with NotifyDataChange. A single mail returned
 * from a read or claim is merged and only marks the set dirty. Read, claim and delete requests go
 * through GameFacade, and their callbacks change the set only when errno is 0. A pushed data flag
 * with is_mail set starts a full refetch, which clears the set before refilling it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using GameSprotoType;
using Sproto;
using GameS2CSprotoType;

public class MailService : Singleton<MailService> {
    
    public static PlayerMailModelSet mMailSet {
        get { return SetService.gPlayerMailModelSet; }
    }

    /// <summary>
    /// A request without a mail list is ignored, leaving the set unchanged.
    /// </summary>
    public void UpdateMailBox(game_s2c_update_mail_list.request request)
    {
        if (request != null && request.HasMail_list)
        {
            SetMailData(request.mail_list);
        }
    }

    public void SetMailData(List<mail> list)
    {
        if (list == null)
        {
            return;
        }

        for (int i = 0, imax = list.Count; i < imax; ++i)
        {
            UpdateElseCreateMail(list[i]);
        }

        // 通知界面更新
        mMailSet.NotifyDataChange();
    }

    /// <summary>
    /// Entries with no guid are skipped; a guid already in the set updates its existing model
    /// instead of adding a second one.
    /// </summary>
    private static void UpdateElseCreateMail(mail data)
    {
        if (data == null || string.IsNullOrEmpty(data.mail_guid))
        {
            return;
        }

        PlayerMailModel model = SetService.gPlayerMailModelSet.FindElseCreateModel(data.mail_guid, 0);
        if (model != null)
        {
            model.SetByNetData(data);
        }
    }

    /// <summary>
    /// Marks the set dirty instead of using the NotifyDataChange that full-list updates use.
    /// </summary>
    private static void UpdateSingleMail(mail data)
    {
        UpdateElseCreateMail(data);
        mMailSet.SetDirty();
    }

    private static void DeleteMail(string guid)
    {
        SetService.gPlayerMailModelSet.RemoveModel(guid);
        mMailSet.NotifyDataChange();
    }

    public List<PlayerMailModel> GetAllMails()
    {
        return mMailSet.GetAllModels();
    }

    public static void RequestGetItems(PlayerMailModel mail, Action<bool> succEvt = null)
    {
        if (mail == null)
        {
            return;
        }

        // Same server call as RequestReadMail but with the flag true; a reply without a mail
        // removes it locally, and succEvt then receives false.
        GameFacade.QuestReadMail(mail.uid, true,
        delegate (SprotoTypeBase rsp) {
            game_c2s_read_mail.response res = (game_c2s_read_mail.response)rsp;
            if (res.errno == 0)
            {
                if (res.mail == null)
                {
                    DeleteMail(mail.uid);
                }
                else
                {
                    UpdateSingleMail(res.mail);
                }
                if (succEvt != null)
                {
                    succEvt(res.mail != null);
                }
            }
        });
    }

    public static void RequestReadMail(PlayerMailModel mail, Action<bool> succEvt = null)
    {
        if (mail == null)
        {
            return;
        }

        // Flag false is the plain read; the reply's mail, if present, replaces the local copy, for
        // example with its read state updated.
        GameFacade.QuestReadMail(mail.uid, false,
        delegate (SprotoTypeBase rsp) {
            game_c2s_read_mail.response res = (game_c2s_read_mail.response)rsp;
            if (res.errno == 0)
            {
                if (res.mail == null)
                {
                    DeleteMail(mail.uid);
                }
                else
                {
                    UpdateSingleMail(res.mail);
                }
                if (succEvt != null)
                {
                    succEvt(res.mail != null);
                }
            }
        });
    }

    public static void RequestDelMail(PlayerMailModel mail, Action succEvt = null)
    {
        if (mail == null)
        {
            return;
        }

        GameFacade.QuestDeleteMail(mail.uid,
        delegate (SprotoTypeBase rsp) {
            game_c2s_delete_mail.response res = (game_c2s_delete_mail.response)rsp;
            if (res.errno == 0)
            {
                DeleteMail(mail.uid);
                // When is_reget is set, a full refetch follows the local removal.
                if (res.is_reget)
                {
                    ClearWhenGetMail();
                }

                if (succEvt != null)
                {
                    succEvt();
                }
            }
        });
    }

    void OnServiceMailPush(game_s2c_update_data_flag.request req)
    {
        if (req.is_mail)
        {
            ClearWhenGetMail();
        }
    }

    /// <summary>
    /// The set is cleared only when the reply carries a mail list, so a reply without one keeps the
    /// old mail; evt runs in either case.
    /// </summary>
    public static void ClearWhenGetMail(Action evt = null)
    {
        GameFacade.GetMailList( delegate(SprotoTypeBase resp) {
            game_c2s_get_mail_list.response res = (game_c2s_get_mail_list.response)resp;
            if (res.HasMail_list)
            {
                mMailSet.ClearModel();
                instance.SetMailData(res.mail_list);
            }
            if (evt != null){
                evt();
            }
        });
    }

    void Awake()
    {
        // Subscribed for this service's lifetime; OnDestroy removes the same handler.
        EventService.GSPushEvents.OnUpdateDataFlag += OnServiceMailPush;
    }

    void OnDestroy()
    {
        EventService.GSPushEvents.OnUpdateDataFlag -= OnServiceMailPush;
    }

    void onReturnToLogin()
    {

    }
}
