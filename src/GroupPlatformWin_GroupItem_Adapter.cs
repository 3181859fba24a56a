/*
 * Feeds GroupPlatformWin's group list, either with nearby groups in one request or with platform
 * groups page by page for a target. SetParam starts a fresh query: it resets the page, clears the
 * list, bumps questVersion and sends a request. Scrolling to the end requests the next platform
 * page. A response from an older query is dropped by comparing the version captured at request
 * time. An accepted response appends the groups that are new by uid and not full, then refreshes.
 */
using GameSprotoType;
using System.Collections.Generic;
using UnityEngine;

public class GroupPlatformWin_GroupItem_Adapter : AdapterBase
{
    /// <summary>
    /// The page number starts at 1; totalPage is taken from each platform response.
    /// </summary>
    private int curPage;
    private int totalPage;
    private int targetId;
    private bool isNearGroup;
    private bool isQuestGroupListing;
    /// <summary>
    /// Counts queries. A callback whose captured version differs belongs to an abandoned query and
    /// is ignored.
    /// </summary>
    private int questVersion;
    private List<GameGroupModel> groupList = new List<GameGroupModel>();

    protected override void OnOrganizeData()
    {
        base.OnOrganizeData();
        data = groupList.ConvertAll<ModelBase>(x => x);
    }

    protected override void OnMoveToEnd()
    {
        base.OnMoveToEnd();

        if (isNearGroup || isQuestGroupListing)
            return;

        // For example, page 2 of 3 becomes 3. At page 3 of 3 it stays 3, so the last page is
        // requested again and the duplicate groups are filtered out by uid.
        curPage = Mathf.Min(++curPage,totalPage);
        _QuestList();
    }

    public void SetParam(bool nearGroup, int targetId)
    {
        curPage = 1;
        this.isNearGroup = nearGroup;
        this.targetId = targetId;
        questVersion++;
        // Clearing the flag lets the new query be sent even while an older request is pending; the
        // older response is then ignored by its version.
        isQuestGroupListing = false;
        groupList.Clear();
        BackToTop(true);
        _QuestList();
    }
    
    private void _QuestList()
    {
        // Only one request at a time; later calls are ignored until the response or a new query clears the flag.
        if (isQuestGroupListing)
            return;

        isQuestGroupListing = true;
        if (isNearGroup)
            _NearGroup();
        else
            _PlatformGroup();
    }

    private void _NearGroup()
    {
        int version = questVersion;
        GameFacade.QuestNearGroupList(rsp=>
        {
            if (version != questVersion)
                return;
            game_c2s_near_group.response rps = (game_c2s_near_group.response)rsp;
            if (rps.HasList)
            {
                for (int i = 0; i < rps.list.Count; i++)
                {
                    GameGroupModel model = Singleton<GroupService>.instance.CreateElseUpdateGroupModel(rps.list[i]);
                    // Drops duplicate and full groups; nearby groups are not filtered by level.
                    if (model != null && !groupList.Exists(x=>x.uid == model.uid) && model.GroupMemberCount < Formula.FMA_GROUP_MAX_MEMBER_COUNT)
                    {
                        groupList.Add(model);
                    }
                }
            }
            isQuestGroupListing = false;
            Refresh();
        });
    }

    private void _PlatformGroup()
    {
        int version = questVersion;
        GameFacade.QuestGetGroupList(curPage, targetId, rsp=>
        {
            if (version != questVersion)
                return;
            game_c2s_get_group_list.response rps = (game_c2s_get_group_list.response)rsp;
            if (rps.HasList)
            {
                for (int i = 0; i < rps.list.Count; i++)
                {
                    GameGroupModel model = Singleton<GroupService>.instance.CreateElseUpdateGroupModel(rps.list[i]);
                    // Platform groups also require the player's level to be at least the group's
                    // minimum level.
                    if (model != null && !groupList.Exists(x=>x.uid == model.uid) && model.GroupMemberCount < Formula.FMA_GROUP_MAX_MEMBER_COUNT && ZoneObjectService.selfLevel >= model.minLv)
                    {
                        groupList.Add(model);
                    }
                }
            }
            // totalPage caps the page number that OnMoveToEnd asks for next.
            totalPage = (int)rps.total_page;
            isQuestGroupListing = false;
            Refresh();
        });
    }
}
