/// <summary>
/// Helps a non-leader group member follow the leader while team following is on and not waiting.
/// Nothing happens during normal fighting, while loading, or without a group or current map. If the
/// leader's map uid differs, it recommends a transfer, but only when the leader is in a zone and
/// the current map allows following within the map or across maps. On the same map, the leader's
/// zonePos divided by 100 is compared with followMaxDis, and a follow scheme is recommended at or
/// beyond that distance.
/// </summary>
public class TeamFollowStrategy : RoleBaseStrategy {
    public TeamFollowStrategy() {
    }

    private void RecommendFollowScheme() {
        var scheme = SchemeFactory.GenerateTeamFollowScheme(parent);
        Recommend(scheme);
    }

    private void RecommendTransScheme(int transferId, string mapGuid) {
        var scheme = SchemeFactory.GenerateTeamTransScheme(parent, transferId, mapGuid);
        Recommend(scheme);
    }

    protected override void DoThink() {
        if (actorAI.normalFighting || GroupService.instance.myGroup == null || GameService.isLoading || GameService.currMap == null) return;
        if (GroupService.teamFollowing && !GroupService.teamFollowWaiting && !GroupService.instance.myGroup.bLeader) {
            var leader = GroupService.instance.myGroup.GetMemberByUid(GroupService.instance.myGroup.leaderUid);
            var pos = leader.zonePos / 100f;

            if (MapService.CurMapUid != leader.zoneMapUid) {
                var model = SetService.FindElseCreateMapModelBase(leader.zoneMapCfgId, leader.zoneMapCfgId);
                if (!leader.isInZone) return;
                if (MapService.instance.CurMapId == leader.zoneMapCfgId && !GameService.currMap.followAbleInMap) return;
                if (MapService.instance.CurMapId != leader.zoneMapCfgId && !GameService.currMap.followAble) return;
                RecommendTransScheme(model.defTransId, leader.zoneMapUid);
            } else if (this.actor.Distance(pos) >= GroupService.followMaxDis && GameService.currMap.followAbleInMap) {
                RecommendFollowScheme();
            }
        }
    }
}
