/*
 * Manages the set of actor models. At Start it configures the shared model set, hooks the
 * model-init and map-loaded events, and runs four repeating timer passes over every actor. One
 * pass ranks actors by sort weight relative to the controlled actor and hands out separate player
 * and ogre visibility budgets, whose size follows the average frame rate. The other passes refresh
 * visuals, fight state and timed animation commands. CreateActor writes the static gUId and
 * gSubIdx before it looks up or creates a model, and OnInitActorEvt reads gSubIdx to mark that
 * model main or sub.
 */
using UnityEngine;
using System.Collections.Generic;

public class ActorService : Singleton<ActorService>
{
    #region static function ...

    private void Start()
    {
        SetService.gActorModelSet.UseUidInitor ();
        SetService.gActorModelSet.modelPrefab = ResourcesService.Load("RolePrefab/Actor");
        SetService.gActorModelSet.onInitModelEvts += this.OnInitActorEvt;

        GameService.onMapLoadedEvts += this.OnMapLoadedEvt;
        // The four passes start at different delays, from 1.0 to 4.9 s, and repeat every 0.2 s for
        // animation commands up to every 1.6 s for visibility.
        this.InvokeRepeating("CheckActorViewVisible", 2.3f, 1.6f);
        this.InvokeRepeating ("CheckActorVisual", 4.9f, 1.2f);
        this.InvokeRepeating ("CheckActorState", 1.0f, 1.5f);
        this.InvokeRepeating ("CheckActorAnimCmd", 1.7f, 0.2f);

        gBeHurted = ResourcesService.LoadShader ("ImageEffects/BeHurted");
        gBeHurtedMat = ResourcesService.Load<Material>("Role/Common/Materials/behurted");
    }

    private void onReturnToLogin()
    {

    }

    /// <summary>
    /// Classifies a newly initialised model by the gSubIdx that CreateActor stored last: 0 or below
    /// gives main, and any positive index gives sub.
    /// </summary>
    private void OnInitActorEvt(ActorModel actor, string key)
    {
        if (gSubIdx <= 0)
        {
            actor.actorType = ActorModel.ActorType.main;
        }
        else
        {
            actor.actorType = ActorModel.ActorType.sub;
        }
    }

    /// <summary>
    /// After a map loads, only main actors get their agent reactivated; null slots are skipped.
    /// </summary>
    private void OnMapLoadedEvt()
    {
        int min = SetService.gActorModelSet.count;
        for (int i = 0, imax = min; i < imax; i++)
        {
            ActorModel am = SetService.gActorModelSet.GetModelAt(i);
            if (am == null)
            {
                continue;
            }
            if (am.isMain == false)
            {
                continue;
            }
            am.ReactiveAgent();
        }
    }

    /// <summary>
    /// Returns a budget between min and max, scaled by where the average fps sits between the
    /// detail level's fps bounds. Example at level 2 with max 15, min 0, curr 10 and 20 fps: the
    /// bounds 10 and 30 give mul 0.5 and num 7.5. Since 6 is below 15, the value is clamped to at
    /// least 6 and truncated to 7.
    /// </summary>
    private int AdjustMaxRole(int max, int min, int curr)
    {
        float fps = App.avgFps;
        float fpsMax = 30.0f;
        float fpsMin = 5.0f;
        switch (LocalDataService.gGameOption != null ? LocalDataService.gGameOption.textureDetailLvl : 0)
        {
            case 1: max = Mathf.Min(30, max); fpsMin = 5.0f; fpsMax = 25.0f; break;
            case 2: max = Mathf.Min(50, max); fpsMin = 10.0f; fpsMax = 30.0f; break;
            case 3: fpsMin = 15.0f; fpsMax = 40.0f; break;
            default: max = Mathf.Min(50, max); fpsMin = 10.0f; fpsMax = 30.0f; break;
        }
        float mul = (fps - fpsMin) / (fpsMax - fpsMin);
        mul = Mathf.Clamp(mul, 0.0f, 1.0f);
        float num = (max - min) * mul;
        // When 60% of the current budget is below max, the budget cannot fall below that share in
        // one call, so it shrinks by at most 40% per pass.
        if (curr * 0.6f < max)
        {
            num = Mathf.Clamp(num, curr * 0.6f, max);
        }
        return (int)num;
    }

    void CheckActorViewVisible()
    {
        ActorModel selfActor = ZoneService.ctrlledActor;
        if (selfActor == null)
        {
            return;
        }
        List<ActorModel> all = SetService.gActorModelSet.GetAllModels();
        all.RemoveAll(x => { return x == null; });
        for (int i = 0, imax = all.Count; i < imax; i++)
        {
            if (all[i] != null)
            {
                all[i].UpdateSortWeight(selfActor);
            }
        }
        // Ascending sort weight means actors earlier in the list claim the limited player and ogre
        // slots first.
        all.Sort((l, r) => { return l.sortWeight.CompareTo(r.sortWeight); });
        // The player cap comes from the user-count option, or 15 when there are no options, and
        // the ogre cap starts from 30; each feeds its previous value back in as curr.
        gMaxPlayer = AdjustMaxRole(LocalDataService.gGameOption != null ? LocalDataService.gGameOption.userCount : 15, 0, gMaxPlayer);
        gMaxOgre = AdjustMaxRole(30, 0, gMaxOgre);
        // The counters restart each pass, and TestActorVisible called between passes keeps
        // spending from these same counters.
        gVisiblePlayer = 0;
        gVisibleOgre = 0;
        for (int i = 0, imax = all.Count; i < imax; i++)
        {
            ActorModel am = all[i];
            if (am == null)
            {
                continue;
            }
            bool v = TestActorVisibleInner(am);
            am.visible = v;
        }
    }

    /// <summary>
    /// Controlled, sub, preview and role-less actors, and NPCs, are always visible and spend no
    /// budget. Players and zone objects with objType 8 draw on the player budget, and everything
    /// else draws on the ogre budget.
    /// </summary>
    private bool TestActorVisibleInner(ActorModel am)
    {
        if (am.isCtrlled || am.role == null ||  am.isSub || am.isPreview)
        {
            return true;
        }
        switch (am.role.roleType)
        {
            case RoleModel.RoleType.npc:
                return true;
            case RoleModel.RoleType.player:
                return this.TestPlayerVisible(am);
        }
        if (am.role != null && am.role.zoneObject != null)
        {
            int objType = am.role.zoneObject.objType;
            switch (objType)
            {
                case 8:
                    return this.TestPlayerVisible(am);
            }
        }
        return this.TestOgreVisible(am);
    }
    
    /// <summary>
    /// Grants a slot while fewer than gMaxOgre ogres are visible in this pass, counting each grant.
    /// </summary>
    private bool TestOgreVisible(ActorModel am)
    {
        bool v = gVisibleOgre < gMaxOgre;
        if (v)
        {
            ++gVisibleOgre;
        }
        return v;
    }

    /// <summary>
    /// Self, teammates and friendly team members always show without using a slot; any other
    /// relation takes a player slot while slots remain.
    /// </summary>
    private bool TestPlayerVisible(ActorModel am)
    {
        bool v = false;
        characterRelation rel = RoleService.CalRelation(am.role);
        switch (rel)
        {
            case characterRelation.self:
            case characterRelation.teammate:
            case characterRelation.friend_team:
                v = true;
                break;
            default:
                v = gVisiblePlayer < gMaxPlayer;
                if (v)
                {
                    ++gVisiblePlayer;
                }
                break;
        }
        return v;
    }

    /// <summary>
    /// Runs only while in game and not loading. The self actor is checked on every call and the
    /// others on every second call, about every 2.4 s at the 1.2 s period; the counter advances
    /// only after both guards pass.
    /// </summary>
    void CheckActorVisual()
    {
        if (GameStateService.isInGame == false)
        {
            return;
        }
        if (GameService.isLoading)
        {
            return;
        }
        ActorModel selfActor = ZoneService.selfActor;
        if (selfActor != null)
        {
            selfActor._CheckVisual();
        }
        if (((++mCheckOtherActorVisualCnt) % 2) == 0)
        {
            int min = SetService.gActorModelSet.count;
            for (int i = 0, imax = min; i < imax; i++)
            {
                ActorModel actor = SetService.gActorModelSet.GetModelAt(i);
                if (actor == null)
                {
                    continue;
                }
                if (actor != ZoneService.selfActor)
                {
                    actor._CheckVisual();
                }
            }
        }
    }

    /// <summary>
    /// Checks fight state of main actors only, skipping null slots.
    /// </summary>
    void CheckActorState()
    {
        int min = SetService.gActorModelSet.count;
        for (int i = 0, imax = min; i < imax; i++)
        {
            ActorModel actor = SetService.gActorModelSet.GetModelAt(i);
            if (actor == null)
            {
                continue;
            }
            if (actor.isMain == false)
            {
                continue;
            }
            actor._CheckFightState();
        }
    }

    /// <summary>
    /// Pops over-time animation commands of main actors every 0.2 s.
    /// </summary>
    void CheckActorAnimCmd()
    {
        int min = SetService.gActorModelSet.count;
        for (int i = 0, imax = min; i < imax; i++)
        {
            ActorModel actor = SetService.gActorModelSet.GetModelAt(i);
            if (actor == null)
            {
                continue;
            }
            if (actor.isMain == false)
            {
                continue;
            }
            actor._PopOverTimeAnimCmd();
        }
    }

    #endregion ...

    #region app mainfunction ...
    /// <summary>
    /// Returns null for a null role. Otherwise the model key is the role uid, with the sub index
    /// appended as text when it is positive, so uid "100" with subIdx 2 gives the key "1002".
    /// </summary>
    public static ActorModel CreateActor(RoleModel role, int cfgId, int subIdx)
    {
        if (role == null)
        {
            return null;
        }
        gUId = role.uid;
        // gSubIdx is set before the lookup so that OnInitActorEvt classifies any model the set
        // initialises during that call.
        gSubIdx = subIdx;
        if (subIdx > 0)
        {
            gUId += subIdx;
        }
        ActorModel actor = SetService.FindElseCreateActorModel(gUId, cfgId);
        // The datum is reassigned only when it differs, so an existing model found by key picks up
        // the current role.
        if (actor.datum != role)
        {
            actor.datum = role;
        }
        return actor;
    }

    public static ActorModel FindActor(string uid)
    {
        return SetService.gActorModelSet.GetModel(uid);
    }

    public static void RemoveActor(string uid)
    {
        SetService.gActorModelSet.RemoveModel(uid);
    }

    public static void ClearActor()
    {
        SetService.gActorModelSet.ClearModel();
    }

    /// <summary>
    /// Null yields false; otherwise this uses the same rules and budget counters as the visibility
    /// pass.
    /// </summary>
    public static bool TestActorVisible(ActorModel am)
    {
        if (am == null)
        {
            return false;
        }
        return instance.TestActorVisibleInner(am);
    }

    #endregion ...

    #region variable ...

    /// <summary>
    /// The last key and sub index passed to CreateActor, shared with the init event handler.
    /// </summary>
    static string gUId;
    static int gSubIdx;

    int mCheckOtherActorVisualCnt;

    #endregion ...

    #region access attribute ...

    public static Shader BeHurted
    {
        get { return gBeHurted; }
    }

    public static Material BeHurtedMat
    {
        get { return gBeHurtedMat; }
    }

    static Shader gBeHurted;

    static Material gBeHurtedMat;

    #endregion ...

    #region can view role max & visible ...

    /// <summary>
    /// Budgets recomputed by CheckActorViewVisible, followed by counts of the slots handed out in
    /// the current pass.
    /// </summary>
    static int gMaxOgre = 0;

    static int gMaxPlayer = 0;

    static int gVisibleOgre = 0;

    static int gVisiblePlayer = 0;

    #endregion ...
}
