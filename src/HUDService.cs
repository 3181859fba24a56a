/*
 * Creates, tracks and recycles overhead HUD views for actors, drop items and AI roles.
 * Actor-creation events only queue the actor in gActors, and LateUpdate later drains that queue
 * and builds the HUDs, which gives at most one actor HUD per uid. Every view comes from
 * CheckOutHUD, which picks a prefab by classify id through DefHUDWin, takes an instance from
 * UIService's pool and parents it. CheckInHUD clears the view and hands it back to that pool. All
 * bookkeeping is static, but Start must run to subscribe to the events, and onUpdatedCfgLoaded
 * must run to create the piao-zi root and start the pruning timer.
 */
using System.Collections.Generic;
using System;
using UnityEngine;

public class HUDService : Singleton<HUDService>, IServiceUpdatedCfg, IService
{
    /// <summary>
    /// Actors waiting for a HUD. OnCreateActorEvt fills it, each LateUpdate drains and clears it,
    /// and OnDestroyActorEvt prunes it, so an actor created and destroyed before the next
    /// LateUpdate never gets a HUD.
    /// </summary>
    private static List<ActorModel> gActors = new List<ActorModel>();
    public static bool dontCreateHUD { get; set; }
    /// <summary>
    /// Starts false, so no actor or drop-item HUD is created until SetHUDVisible(true) is called.
    /// In this class the flag only gates creation, and queued actors drained while it is false are
    /// dropped, not retried.
    /// </summary>
    public static bool hudVisible { get; private set; }

    public static HUDViewModelBase selfHUD { get; private set; }

    /// <summary>
    /// Local position given to views as they are checked in, which moves them away from the panel
    /// origin while pooled. CheckOutHUD sets it back to zero.
    /// </summary>
    private static Vector3 gRecyclePos = new Vector3(-5000.0f, -5000.0f, 0f);

    /// <summary>
    /// HUDs that can be found by uid or cfgId, meaning actor and drop-item HUDs. AI role HUDs are
    /// never added, so GetHUDByUid, Talk and SetHUDVisible(roleId, ...) cannot reach them.
    /// </summary>
    private static List<HUDViewModelBase> gHUDs = new List<HUDViewModelBase>();
    private static List<HUDPiaoZiStayView> gHUDPiaoZis = new List<HUDPiaoZiStayView>();

    public static Transform gHUDPiaoZiStayRoot { get; private set; }
    public static DefHUDWin gDefHUDWin { get { return UIDefWinService.defHUDWin; } }

    /// <summary>
    /// Classify ids passed to GetHUDViewPrefab for drop-item and AI role HUDs. Actor HUDs use the
    /// role type parsed from the uid instead.
    /// </summary>
    private static int gDropItemHUDClassifyId = 101;
    private static int gAIRoleHUDClassifyId = 201;

    public void onUpdatedCfgLoaded()
    {
        SetService.FillAllZoneObjectTitleCfgModel(SetService.gZoneObjectTitleCfgModelSet);

        var root = GoHelper.CreateGameObject(ZoneService.instance.transform, "HUDPiaoZiStayRoot");
        gHUDPiaoZiStayRoot = root.transform;

        // Invoked by method name, first after 5 seconds and then every second. Renaming
        // CheckPiaoZi stops the pruning without any compile error.
        this.InvokeRepeating("CheckPiaoZi", 5.0f, 1.0f);
    }

    void Start()
    {
        SetService.gActorModelSet.onCreateModelEvts += OnCreateActorEvt;
        SetService.gActorModelSet.onDestroyModelEvts += OnDestroyActorEvt;
        LocalDataService.gGameModelSetting.onDatumChangeEvts += OnGameOptionChangedEvt;
    }

    void OnGameOptionChangedEvt()
    {
        // When a game option changes, every tracked HUD re-reads its titles, refreshes and
        // repositions. AI role HUDs are not in gHUDs, so they are skipped.
        for (int i = 0, cnt = gHUDs.Count; i < cnt; ++i)
        {
            gHUDs[i].UpdateTitles();
            gHUDs[i].Refresh();
            gHUDs[i].Reposition(false);
        }
    }

    void LateUpdate()
    {
        if (gActors.Count > 0)
        {
            for (int i = 0, iLen = gActors.Count; i < iLen; ++i)
            {
                var actor = gActors[i];
                if (actor != null)
                {
                    CreateActorHud(actor);
                }
            }
            // Cleared after the loop whatever the outcome, so actors rejected by a gate in
            // CreateActorHud are not queued again.
            gActors.Clear();
        }
    }

    void CheckPiaoZi()
    {
        // Walks backwards so that RemoveAt cannot shift an unvisited element into the current
        // index.
        for (int i = gHUDPiaoZis.Count - 1; i >= 0; --i)
        {
            var view = gHUDPiaoZis[i];
            if (view == null || view.CheckFinished())
            {
                gHUDPiaoZis.RemoveAt(i);
            }
        }
    }

    static HUDViewModelBase GetHUDByUid(string uid)
    {
        // Linear search that returns the first HUD whose uid matches, or null. string.Equals also
        // counts two null uids as equal.
        return gHUDs.Find(x => string.Equals(uid, x.uid));
    }

    static HUDViewModelBase GetHUDByCfgID(int cfgId)
    {
        return gHUDs.Find(x => x.cfgId == cfgId);
    }

    private void OnCreateActorEvt(ActorModel actor)
    {
        gActors.Add(actor);
    }

    /// <summary>
    /// Prefers the zone object's objType and falls back to the type encoded in the uid. Returns 0
    /// for a null actor.
    /// </summary>
    int GetActorType(ActorModel am)
    {
        if (am != null)
        {
            if(am.role != null && am.role.zoneObject != null)
            {
                return am.role.zoneObject.objType;
            }

            int aType = 0;
            UtilityService.Misc.Guid2RoleType(am.uid, out aType);
            return aType;
        }

        return 0;
    }

    void CreateActorHud(ActorModel actor)
    {
        // Gates run in order: global visibility, the dontCreateHUD switch, null actor, sub actor,
        // and finally a uid that already has a HUD, which keeps one actor HUD per uid.
        if (!hudVisible)
        {
            return;
        }

        if (dontCreateHUD)
        {
            return;
        }

        if (actor == null)
        {
            return;
        }

        if (actor.isSub)
        {
            return;
        }

        if (GetHUDByUid(actor.uid) != null)
        {
            return;
        }

        int aType = 0;
        // The prefab classify is the role type parsed from the uid, even when the zone object has
        // its own objType.
        UtilityService.Misc.Guid2RoleType(actor.uid, out aType);

        // The controlled actor's HUD goes under the main panel. A null parent lets CheckOutHUD
        // choose a panel from the view's memId.
        var parentView = actor.isCtrlled ? (gDefHUDWin.mainPanelTransform) : null;
        // Falls back to 0 when any link in the chain is null, so Talk(0, ...) reaches the first
        // such HUD in gHUDs.
        int cfgId = (actor.role != null && actor.role.zoneObject != null && actor.role.zoneObject.cfg != null) ? actor.role.zoneObject.cfg.cfgId : 0;

        var instHUD = CheckOutHUD<HUDViewModelBase>(aType, parentView, actor.uid, cfgId);
        if (instHUD != null)
        {
            if (actor.isCtrlled)
            {
                selfHUD = instHUD;
            }

            instHUD.datum = actor;
            gHUDs.Add(instHUD);
            instHUD._Requested();

            var follow = instHUD.GetComponent<UIFollowTarget>();
            if(follow != null)
            {
                follow._UpdateImm();
            }
        }
    }

    void OnDestroyActorEvt(ActorModel actor)
    {
        // Nothing is recycled once the app has quit.
        if(App.appQuited)
        {
            return;
        }

        if (actor == null)
        {
            return;
        }

        if (actor.isSub)
        {
            return;
        }

        CheckInHUD(actor.uid);

        // Also drops the actor from the pending queue, which covers an actor created and destroyed
        // within one frame.
        gActors.RemoveAll(x => x == actor);
    }

    /// <summary>
    /// Returns null when DefHUDWin has no prefab for the classify or the pool yields nothing. A
    /// memId of -1 marks a view that never had an id. Once assigned, the id stays with the pooled
    /// instance across reuse.
    /// </summary>
    static T CheckOutHUD<T>(int classify, Transform parent, string uid, int cfgId) where T : ViewModelBase
    {
        var hudPrefab = gDefHUDWin.GetHUDViewPrefab(classify);
        if(hudPrefab == null)
        {
            return null;
        }

        T hudView = UIService.CheckOut<T>(hudPrefab.gameObject, null);
        if (hudView == null)
        {
            return null;
        }

        if(hudView.memId == -1)
        {
            hudView.memId = gDefHUDWin.GetHUDID();
        }

        // Pooled views still carry the recycle position and any old scale, so both are reset after
        // reparenting.
        var trans = parent != null ? parent : gDefHUDWin.GetPanelTransform(hudView.memId);
        hudView.transform.parent = trans;
        hudView.transform.localPosition = Vector3.zero;
        hudView.transform.localScale = Vector3.one;

        hudView.gameObject.SetActive(true);
        // Stored so that CheckInHUD returns the instance to the pool of the prefab it came from.
        hudView.instPrefab = hudPrefab.gameObject;

        hudView.uid = uid;
        hudView.cfgId = cfgId;

        return hudView;
    }

    static void CheckInHUD(string uid)
    {
        // When no HUD has this uid, the null passes through both calls without effect.
        var inst = GetHUDByUid(uid);
        CheckInHUD(inst);

        gHUDs.Remove(inst);
    }

    static void CheckInHUD(ViewModelBase view)
    {
        if (view == null)
        {
            return;
        }

        // The data link is cleared before check-in so that a pooled view holds no actor or item.
        view.datum = null;

        view.transform.localPosition = gRecyclePos;

        var prefab = view.instPrefab;
        var inst = view.gameObject;
        UIService.CheckIn(prefab, inst, false, true);
    }

    public static void SetHUDVisible(bool value)
    {
        hudVisible = value;
    }

    public static void SetHUDVisible(string roleId, bool value)
    {
        HUDViewModelBase hUDViewModelBase = GetHUDByUid(roleId);
        if (hUDViewModelBase != null)
        {
            HUDViewModelBase component = hUDViewModelBase.GetComponent<HUDViewModelBase>();
            if (component != null)
            {
                component.SetHUDVisible(value);
            }
        }
    }

    public void ShowDropItemName(DropItemViewModel itemView)
    {
        if (!hudVisible)
        {
            return;
        }

        var pDropModel = itemView.playerDropModel;
        if(pDropModel == null)
        {
            return;
        }

        // Registered under itemView.uid with no duplicate check, so calling this twice for one
        // item tracks two views.
        var view = CheckOutHUD<DropItemHUD>(gDropItemHUDClassifyId, null, itemView.uid, 0);
        if (view != null)
        {
            view.datum = itemView;
            gHUDs.Add(view);
        }
    }

    public void CloseDropItemName(DropItemViewModel itemView)
    {
        if (itemView == null)
        {
            return;
        }

        var pDropModel = itemView.playerDropModel;
        if (pDropModel == null)
        {
            return;
        }

        // Looks up by playerDropModel.uid, while ShowDropItemName registered itemView.uid. The
        // name closes only when the two uids are equal.
        CheckInHUD(pDropModel.uid);
    }

    /// <summary>
    /// The returned view is not added to gHUDs. The caller keeps it and must hand it back through
    /// RemoveAIRoleHUD.
    /// </summary>
    public static HUDViewModelBase AddAIRoleHUD(ViewModelBase roleView)
    {
        if(roleView == null)
        {
            return null;
        }
        string uid = roleView.uid;
        int cfgId = 0;
        var view = CheckOutHUD<HUDViewModelBase>(gAIRoleHUDClassifyId, null, uid, cfgId);
        if(view != null)
        {
            view.uid = uid;
            view.cfgId = cfgId;
            view.datum = roleView;
        }
        return view;
    }

    public static void RemoveAIRoleHUD(ViewModelBase inst)
    {
        CheckInHUD(inst);
    }

    public static void AddPiaoZi(HUDPiaoZiStayView view)
    {
        if(view != null)
        {
            gHUDPiaoZis.Add(view);
        }
    }

    public static void Talk(int cfgId, int txtId, float time)
    {
        // Resolves the text id to a string and forwards it. The cfgId overloads reach only the
        // first HUD with that cfgId.
        string str = SysDefService.GetTextStrById(txtId, null);
        Talk(cfgId, str, time);
    }

    public static void Talk(int cfgId, string txt, float time)
    {
        var hud = GetHUDByCfgID(cfgId);
        if (hud != null)
        {
            hud.Talk(txt, time);
        }
    }

    public static void Talk(string uid, int txtId, float time)
    {
        string str = SysDefService.GetTextStrById(txtId, null);
        Talk(uid, str, time);
    }

    public static void Talk(string uid, string txt, float time)
    {
        var hud = GetHUDByUid(uid);
        if(hud != null)
        {
            hud.Talk(txt, time);
        }
    }

    public static void ClearUnvalidRef()
    {
        CollectionsHelper.ClearUnvalidRefValue(gActors);
        CollectionsHelper.ClearUnvalidRefValue(gHUDs);
        CollectionsHelper.ClearUnvalidRefValue(gHUDPiaoZis);
    }
}
