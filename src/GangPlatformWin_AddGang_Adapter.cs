/*
 * Holds the gang list for the join panel and loads it from the server page by page or by id
 * search. ResetList clears the list and requests page 1, dragging to the bottom requests the next
 * page, and SearchGangById replaces the list with the lookup result. isQuestListing blocks
 * overlapping requests, and isSearchById stops paging until the next reset. After each load the
 * list is sorted, Refresh rebuilds data, and isAutoSel makes the next view update click the
 * selected row.
 */
using System.Collections.Generic;
using UnityEngine;

public class GangPlatformWin_AddGang_Adapter : AdapterBase
{
    public List<PlayerGangModel> list = new List<PlayerGangModel>();
    int page;
    int totalPage;
    bool isQuestListing = false;

    bool isSearchById;
    bool isStart;

    /// <summary>
    /// The first enable comes before Start, which loads the list itself. isStart keeps DoEnable
    /// from requesting a second time, while later enables reload the list.
    /// </summary>
    protected override void DoEnable()
    {
        isSearchById = false;

        if (isStart)
        {
            ResetList();
        }
        base.DoEnable();
    }
    protected override void Start()
    {
        base.Start();
        ResetList();

        isStart = true;
    }

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();

        if(list != null)
            data = list.ConvertAll(x => (ModelBase)x);
        else
            data = null;
    }

    /// <summary>
    /// Set by ResetList and SearchGangById, and consumed once by the next DoUpdateExtViewModel.
    /// </summary>
    bool isAutoSel;

    protected override void DoUpdateExtViewModel()
    {
        base.DoUpdateExtViewModel();

        if (isAutoSel && wrapListView != null)
        {
            wrapListView.OnClickSelItem();
            isAutoSel = false;
        }
    }

    protected override void onMoveToBottomInDrag()
    {
        base.onMoveToBottomInDrag();

        if (isQuestListing)
            return;

        // Increments page and caps it at totalPage + 1. For example, with totalPage 3, page 3
        // becomes 4, and a further drag stays at 4.
        page = Mathf.Min(++page, totalPage + 1);
        _QuestList();
    }

    public void ResetList()
    {
        isAutoSel = true;
        isSearchById = false;

        page = 1;
        list.Clear();
        ResetParam();
        _QuestList();
    }

    /// <summary>
    /// Appends the page's gangs, reusing models from GangService.gangSet by guid, then sorts the
    /// whole accumulated list. The flag is cleared even when the response is null.
    /// </summary>
    void _QuestList()
    {
        if (isQuestListing || isSearchById)
            return;

        isQuestListing = true;

        GameFacade.QuestGetLeagueList(page, rsp =>
        {
            var response = (GameSprotoType.game_c2s_get_league_list.response)rsp;
            if (response != null)
            {
                totalPage = (int)response.total_page;
                if (response.HasLeague_list)
                {
                    for (int i = 0; i < response.league_list.Count; i++)
                    {
                        var gangModel = SetService.FindElseCreatePlayerGangModel(GangService.gangSet, response.league_list[i].guid);
                        gangModel.SetElseUpdateGangData(response.league_list[i]);
                        list.Add(gangModel);
                    }
                }
            }

            // Sorts by higher level first, then higher activityPoint. With comparisons of -1, 0 or
            // 1, the level result times ten outweighs the activity result: x at level 3 and y at
            // level 5 give 10 plus at most 1, so x goes after y.
            list.Sort((x, y) =>
            {
                var byLevel = y.level.CompareTo(x.level);
                var byActivity = y.activityPoint.CompareTo(x.activityPoint);
                return byLevel * 10 + byActivity;
            });

            Refresh();

            isQuestListing = false;
        });
    }

    public void SearchGangById(string leagueId)
    {
        if (isQuestListing)
            return;

        isAutoSel = true;
        isQuestListing = true;

        // Set before the reply and left set even if the lookup fails, so paging stays off until
        // ResetList runs.
        isSearchById = true;
        GameFacade.QuestGetLeagueInfo(leagueId, rsp =>
        {
            var response = (GameSprotoType.game_c2s_get_league_info.response)rsp;
            
            // On a hit, the list is replaced rather than appended, and sorted by level only.
            if (response.errno == 0 && response.HasList)
            {
                page = 1;
                list.Clear();
                for (int i = 0, max = response.list.Count; i < max; i++)
                {
                    var gangModel = SetService.FindElseCreatePlayerGangModel(GangService.gangSet, response.list[i].guid);
                    gangModel.SetElseUpdateGangData(response.list[i]);
                    list.Add(gangModel);
                }

                list.Sort((x, y) =>
                {
                    return y.level.CompareTo(x.level);
                });

                ResetParam();
                Refresh();
            }
            isQuestListing = false;
        });
    }

    public void OneKeyApplyGang()
    {
        if (GangService.instance.GetSelfGangModel() != null)
        {
            UIDefWinService.ShowPopHintByTextId(290031);
            return;
        }
        if (list.Count == 0)
            return;
        List<string> idList = new List<string>();
        
        for(int i = 0; i < list.Count; i++)
        {
            // A gang with 29 of 30 members is included; one with 30 of 30 is skipped.
            if (list[i].memberCount < list[i].maxMemberCount) idList.Add(list[i].uid);
        }
        if(idList.Count > 0)
        {
            GameFacade.QuestApplyLeague(idList, (rsp) =>
            {
                // This hint appears for any response, whatever its result.
                UIDefWinService.ShowPopHintByTextId(290014);
            });
        }
        else
        {
            UIDefWinService.ShowPopHintByTextId(290015);
        }
    }
}
