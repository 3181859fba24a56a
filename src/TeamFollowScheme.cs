/*
 * On each think, walks toward a point derived from the group leader's reported position while both
 * are on the same map. The scheme completes within followMaxDis of that point, when the leader is
 * on another map, or when follow is closed.
 */
using UnityEngine;

public class TeamFollowScheme : RoleBaseScheme
{
    protected override void DoInit()
    {
        base.DoInit();
        GroupService.onCloseFollowEvt += Completed;
    }

    protected override void DoFinal(BaseMind nextMind)
    {
        GroupService.onCloseFollowEvt -= Completed;
        base.DoFinal(nextMind);
    }

    protected override void DoThink()
    {
        base.DoThink();
        if (Singleton<GroupService>.instance.myGroup == null)
        {
            return;
        }
        GameGroupMemberModel leader = Singleton<GroupService>.instance.myGroup.GetMemberByUid(Singleton<GroupService>.instance.myGroup.leaderUid);
        if (leader == null)
        {
            return;
        }
        // A zonePos of (1200, 0, 800) becomes (12, 0, 8).
        Vector3 leaderPos = leader.zonePos / 100f;
        Vector3 destPos = ZoneService.Adjust3DPosition(leaderPos, 25);
        // A new path is requested, and arrival checked, only while the actor is standing.
        if (MapService.CurMapUid == leader.zoneMapUid && !actor.moveAction.isMoving)
        {
            ctrlledActor.move.MovePath(destPos, 1, false);
            
            if (actor.Distance(destPos) < GroupService.followMaxDis)
            {
                Completed();
            }
        }
        else if (MapService.CurMapUid != leader.zoneMapUid)
        {
            //leader跳地图，结束跟随
            Completed();
        }

    }
}
