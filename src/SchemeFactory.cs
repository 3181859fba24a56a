/*
 * Builds each kind of scheme with its parent, mode and fixed priority, which runs from -1 for the
 * level move to 11 for the team transfer. All but the level move use exclusive or player-exclusive
 * mode. Most builders also call Init and then a setup method that starts work at once.
 */
using UnityEngine;

public class SchemeFactory
{
    public static MoveScheme GenerateMoveScheme(ModelBase parent)
    {
        // No Init call is made here, unlike most builders in this class.
        MoveScheme scheme = new MoveScheme();
        scheme.parent = parent;
        scheme.mode = BaseScheme.SchemeMode.exclusive;
        scheme.priority = 1;
        return scheme;
    }

    public static FocusNoneScheme GenerateFocusNoneScheme(ModelBase parent, RoleModel target, SkillModel skill)
    {
        FocusNoneScheme scheme = new FocusNoneScheme();
        scheme.parent = parent;
        scheme.priority = 2;
        scheme.ignoreWhenNoTarget = true;
        scheme.mode = BaseScheme.SchemeMode.playerExclusive;
        scheme.UseSkill(target, skill);
        return scheme;
    }

    public static SpecialTargetScheme GenerateSpecialTargetScheme(ModelBase parent, RoleModel target)
    {
        SpecialTargetScheme scheme = new SpecialTargetScheme();
        scheme.parent = parent;
        scheme.priority = 3;
        scheme.mode = BaseScheme.SchemeMode.exclusive;
        // Init comes first so the map-enter handler is in place before SelectTarget starts
        // commands; SelectTarget may also complete the scheme at once or lower its priority to 0.
        scheme.Init();
        scheme.SelectTarget(target);
        return scheme;
    }

    public static TargetBaseScheme GenerateFocusTargetScheme(ModelBase parent, SkillSelectorModel.TargetRelation relation, RoleModel target, SkillModel firstSkill)
    {
        TargetBaseScheme scheme = null;
        switch (relation)
        {
            // The enemy relation gives a FocusEnemyScheme at priority 4; any other relation gives
            // a FocusFriendScheme at priority 5.
            case SkillSelectorModel.TargetRelation.enemy:
                scheme = new FocusEnemyScheme();
                scheme.priority = 4;
                break;
            default:
                scheme = new FocusFriendScheme();
                scheme.priority = 5;
                break;
        }
        scheme.parent = parent;
        scheme.ignoreWhenNoTarget = true;
        scheme.mode = BaseScheme.SchemeMode.exclusive;
        scheme.targetRelation = relation;
        // Init parents and resumes the executors, so UpdateTarget can then pass the target and
        // first skill to them.
        scheme.Init();
        scheme.UpdateTarget(target, firstSkill);
        return scheme;
    }

    public static PanicScheme GeneratePanicScheme(ModelBase parent, float range)
    {
        PanicScheme scheme = new PanicScheme();
        scheme.parent = parent;
        scheme.priority = 6;
        scheme.mode = BaseScheme.SchemeMode.exclusive;
        scheme.Init();
        scheme.SetParam(range);
        return scheme;
    }

    public static TeamFollowScheme GenerateTeamFollowScheme(ModelBase parent)
    {
        TeamFollowScheme scheme = new TeamFollowScheme();
        scheme.parent = parent;
        scheme.priority = 10;
        scheme.mode = BaseScheme.SchemeMode.exclusive;
        scheme.Init();
        return scheme;
    }

    public static TeamTransScheme GenerateTeamTransScheme(ModelBase parent, int transferId, string mapGuid = null)
    {
        TeamTransScheme scheme = new TeamTransScheme();
        scheme.parent = parent;
        scheme.priority = 11;
        scheme.mode = BaseScheme.SchemeMode.exclusive;
        scheme.Init();
        scheme.Trans(transferId, mapGuid);
        return scheme;
    }

    public static LevelMoveScheme GenerateLevelMoveScheme(ModelBase parent, Vector3 pos, float stoppingDis)
    {
        LevelMoveScheme scheme = new LevelMoveScheme();
        scheme.parent = parent;
        scheme.pos = pos;
        scheme.stoppingDis = stoppingDis;
        // MoveTo starts the path move at once; the scheme's coroutine then completes without
        // waiting for arrival.
        scheme.priority = -1;
        scheme.mode = BaseScheme.SchemeMode.simple;
        scheme.Init();
        scheme.MoveTo();
        return scheme;
    }
}
