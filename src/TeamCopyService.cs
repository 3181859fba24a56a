/*
 * Bridges team-copy server pushes and config into the shared model sets and the UI. Awake
 * subscribes three push handlers, and Destory removes the same handlers. Agree-info pushes update
 * member models, the target map and the deadline, then open the ready window. A refusal closes
 * that window again. The static normalOrHard flag is set whenever copies are listed for an NPC,
 * and item views read it to choose difficulty wording and flow.
 */
using System.Collections.Generic;


public class TeamCopyService : Singleton<TeamCopyService>, IServiceUpdatedCfg, IService
{

    /// <summary>
    /// Static pass-throughs, so every caller works on the same sets held by SetService.
    /// </summary>
    public static TeamCopyMemberModelSet gTeamCopyMemberSet
    {
        get { return SetService.gTeamCopyMemberModelSet; }
    }

    public static TeamCopyModelSet gTeamCopySet
    {
        get { return SetService.gTeamCopyModelSet; }
    }

    public long targetTeamCopyId { get; private set; }
    public long endTime { get; private set; }

    
    private void Awake()
    {
        EventService.GSPushEvents.OnGroupMapAgreeInfo += OnGroupMapAgreeInfo;
        EventService.GSPushEvents.OnGroupMapRefuse += OnGroupMapRefuse;
        EventService.GSPushEvents.OnGroupAutoMap += OnGroupAutoEnterMapSet;
    }

    public void onUpdatedCfgLoaded()
    {
        SetService.FillAllTeamCopyModel(gTeamCopySet);
    }
    private void Destory()
    {
        EventService.GSPushEvents.OnGroupMapAgreeInfo -= OnGroupMapAgreeInfo;
        EventService.GSPushEvents.OnGroupMapRefuse -= OnGroupMapRefuse;
        EventService.GSPushEvents.OnGroupAutoMap -= OnGroupAutoEnterMapSet;
    }

    private void onReturnToLogin()
    {
        // Clears per-session state, including the static difficulty flag, which goes back to the
        // value a level-1 listing gives, so a new login starts with no target copy.
        targetTeamCopyId = 0;
        endTime = 0;
        normalOrHard = false;
    }


    #region Cmd

    public void QuestAgreeGroupMap(bool isAgree)
    {
        GameFacade.QuestAgreeGroupMap(isAgree);
    }

   
    #endregion

    private void OnGroupMapAgreeInfo(GameS2CSprotoType.game_s2c_group_map_agree_info.request request)
    {
        // The end time is kept from an earlier push when this one omits it, while map_id below is
        // overwritten on every push.
        if (request.HasEnd_time)
        {
            endTime = request.end_time;
        }
        if (request.HasAgree_list)
        {
            for (int i = 0; i < request.agree_list.Count; i++)
            {
                // Members are keyed by role_uid and an unseen member gets a new model, so repeated
                // pushes update entries rather than duplicate them.
                TeamCopyMemberModel model = gTeamCopyMemberSet.FindElseCreateModel(request.agree_list[i].role_uid, 0);

                if (model != null)
                {
                    model.SetAgreeInfo(request.agree_list[i]);
                }

            }
        }

        targetTeamCopyId = request.map_id;
        UIDefWinService.OpenTeamCopyReadyAndWaitWin();
        // Raised after every member model is updated, so listeners see the whole batch.
        gTeamCopyMemberSet.NotifyDataChange();
    }

    private void OnGroupMapRefuse(GameS2CSprotoType.game_s2c_group_map_refuse.request request)
    {
        UIDefWinService.CloseTeamCopyReadyAndWaitWin();

        UIDefWinService.ShowPopHintByTextId(280111, new List<object> { request.player_name });
    }

    private void OnGroupAutoEnterMapSet(GameS2CSprotoType.game_s2c_group_auto_map.request request)
    {
        if (Singleton<GroupService>.instance.myGroup != null)
        {
            // The raw status goes through MathHelper to a bool, and the push is dropped when the
            // player has no group.
            Singleton<GroupService>.instance.myGroup.isAutoAgreeEnterMap = MathHelper.SwitchIntToBool((int)request.status);
        }
    }

    public void RemoveAllTeamCopyMember()
    {
        gTeamCopyMemberSet.ClearModel();
    }

    public static bool normalOrHard = false;
    public List<TeamCopyModel>  GetAllTeamCopyByNpcId(int npcId,int diffcutlevel =1)
    {
        // Difficulty 1 maps to false and any other value, including 0 or 3, maps to true. Because
        // the flag is static, the last call sets it for every reader.
        normalOrHard = diffcutlevel==1?false:true;

        
        List<TeamCopyModel> tempList = gTeamCopySet.FindAllModel(x => x.npcId.Equals(npcId));
        // Ascending by the config sort field, so sorts 3, 1, 2 come back as 1, 2, 3.
        tempList.Sort((x,y)=>x.sort.CompareTo(y.sort));
        return tempList;
    }

    public List<TeamCopyMemberModel> GetAllMenber()
    {
        return gTeamCopyMemberSet.GetAllModels();
    }
}
