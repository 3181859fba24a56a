/*
 * Holds skill targeting settings read from configuration columns named in ModelField attributes
 * and turns them into runtime ranges once loading finishes. DoCfgLoaded first rescales the raw
 * numbers, then derives reach, shape size, offset and box from the range type, and last sets
 * target mode, relation and self-exclusion from range and target types. Derived fields are
 * meaningful only after that hook has run.
 */
using UnityEngine;

[CSVModel("conf_cli_skill_skill")]
public class SkillSelectorModel : LiteModelBase {
    [ModelField("id")] public int cfgId;
    [ModelField("act_type")] public ActType actType;
    [ModelField("dst_type")] public TargetType targetType;
    [ModelField("range_type")] public RangeType rangeType;

    /// <summary>
    /// These three carry no column binding; DoCfgLoaded fills them from rangeType and targetType.
    /// </summary>
    public TargetRelation targetRelation;
    public TargetMode targetMode;
    public bool exceptSelf;

    [ModelField("repair_pos")] public float repairPos;
    [ModelField("range_args1")] public float rangeArgs1;
    [ModelField("range_args2")] public float rangeArgs2;
    [ModelField("range_args3")] public float rangeArgs3;
    [ModelField("range_args4")] public float rangeArgs4;
    [ModelField("max_distance")] public float maxDistance;

    /// <summary>
    /// After loading, 7000 becomes 0.7; anything at or above 10000 is clamped to 1.
    /// </summary>
    [ModelField("best_dist_percent")] public float bestDistPercent = 7000;

    /// <summary>
    /// Filled in DoCfgLoaded; each range type sets only some of these, and the rest keep their
    /// current values.
    /// </summary>
    public float posAngle;
    public float minDis;
    public float maxDis;
    public float bestDis;
    public float radius;
    public float angle;
    public Vector3 offset;
    public Vector3 box;

    protected override void DoCfgLoaded() {
        base.DoCfgLoaded();
        // Divided by 100, so 350 becomes 3.5; repairPos is not rescaled.
        rangeArgs1 /= 100f;
        rangeArgs2 /= 100f;
        rangeArgs3 /= 100f;
        rangeArgs4 /= 100f;
        maxDistance /= 100f;
        bestDistPercent /= 10000;
        bestDistPercent = bestDistPercent >= 1 ? 1 : bestDistPercent;
        
        // RangeType.nil has no case, so minDis and maxDis keep their prior values.
        switch (rangeType) {
            case RangeType.self:
                minDis = 0;
                maxDis = float.MaxValue;
                break;
            case RangeType.single:
                minDis = 0;
                // For example, rangeArgs1 3, maxDistance 5 and repairPos 0.5 give maxDis 5.5.
                maxDis = Mathf.Max(rangeArgs1, maxDistance) + repairPos;
                break;
            case RangeType.selfCircle:
            case RangeType.selfCircleBox:
                minDis = repairPos;
                // rangeArgs3 can extend the reach past the shape radius.
                maxDis = Mathf.Max(rangeArgs1, rangeArgs3) + repairPos;
                radius = rangeArgs1;
                angle = 360;
                break;
            case RangeType.selfSector:
            case RangeType.selfSectorBox:
                minDis = repairPos;
                maxDis = Mathf.Max(rangeArgs1, rangeArgs3) + repairPos;
                radius = rangeArgs1;
                angle = rangeArgs2;
                break;
            case RangeType.selfBox:
                minDis = repairPos;
                maxDis = rangeArgs1 + repairPos;
                offset.x = 0;
                offset.y = 0;
                // Centres the box along z: rangeArgs1 4 and repairPos 1 give z 3, so the box spans
                // 1 to 5.
                offset.z = repairPos + rangeArgs1 / 2;
                // Width rangeArgs2, fixed height 5, depth rangeArgs1.
                box = new Vector3(rangeArgs2, 5, rangeArgs1);
                break;
            case RangeType.targetBox:
                minDis = 0;
                maxDis = maxDistance;
                offset = Vector3.zero;
                box = new Vector3(rangeArgs2, 5, rangeArgs1);
                break;
            case RangeType.targetSector:
                minDis = 0;
                maxDis = maxDistance;
                radius = rangeArgs1;
                angle = rangeArgs2;
                break;
        }

        // Must follow the range switch; maxDis 5.5 with percent 0.7 gives 3.85, and for self the
        // result is near float.MaxValue.
        bestDis = maxDis * bestDistPercent;

        switch (rangeType) {
            case RangeType.nil:
            case RangeType.self:
            case RangeType.selfCircle:
            case RangeType.selfSector:
            case RangeType.selfBox:
            case RangeType.selfCircleBox:
            case RangeType.selfSectorBox:
                targetMode = TargetMode.nil;
                break;
            case RangeType.single:
                targetMode = TargetMode.role;
                break;
            case RangeType.targetBox:
            case RangeType.targetSector:
                targetMode = TargetMode.role;
                break;
            default:
                targetMode = TargetMode.nil;
                break;
        }

        // Only enemy maps to the enemy relation; nil, any and self all fall to friend.
        switch (targetType) {
            case TargetType.enemy:
                targetRelation = TargetRelation.enemy;
                break;
            default:
                targetRelation = TargetRelation.friend;
                break;
        }

        // Set for both except-self kinds and cleared otherwise, so a reload overwrites any earlier
        // value.
        switch (targetType) {
            case TargetType.friendExceptSelf:
            case TargetType.teamExceptSelf:
                exceptSelf = true;
                break;
            default:
                exceptSelf = false;
                break;
        }
    }

    public enum ActType {
        nil,
        initiative,
        passivity,
        auto
    }

    public enum TargetType {
        nil,
        any,
        self,
        enemy,
        friend,
        friendExceptSelf,
        team,
        teamExceptSelf,
    }

    public enum TargetRelation {
        enemy,
        friend,
    }

    public enum TargetMode {
        nil,
        role,
        pos,
    }

    public enum RangeType {
        nil,
        self,
        single,
        selfCircle,
        selfSector,
        selfBox,
        targetBox,
        targetSector,
        selfCircleBox,
        selfSectorBox,
    }
}
