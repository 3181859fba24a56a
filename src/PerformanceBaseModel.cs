/*
 * Base for sub-role models that play a performance. On config load it derives the raise, loop and
 * floor animation flags, reads the JSON named by viewCmd under Config/JsonCfg/Perform/, and passes
 * it to the virtual LoadCmds so subclasses can build their command lists. SetPerforming registers
 * or clears this model on the role's main actor and sets performingActionOvered to the opposite of
 * the performing flag. Listeners and DoPerformingChanged run only when the flag actually changes.
 * SetTarget stores the targets that InitShiftCmdByTarget reads to place a shift command.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class PerformanceBaseModel : SubRoleModel
{
    [ModelField("speed")]
    public float speed = 1;
    public float adjustSpeed = 1;
    [ModelField("raise_act")]
    public string raiseActName;
    [ModelField("loop_act")]
    public string loopActName;
    [ModelField("floor_act")]
    public string floorActName;
    [ModelField("view_cmd")]
    public string viewCmd;

    /// <summary>
    /// Example: a speed of 1.5 with an adjustSpeed of 2 gives a total speed of 3.
    /// </summary>
    public float totalSpeed { get { return speed * adjustSpeed; } }

    public bool hasRaise { get; private set; }
    public bool hasLoop { get; private set; }
    public bool hasFloor { get; private set; }
    public bool hasAnim { get; private set; }
    public bool canPerform { get { return false; }}
    public float performBeginTime;

    public enum OveredMode
    {
        action,
        time,
    }
    public OveredMode overedMode { get; private set; }
    public bool overedByAction { get { return overedMode == OveredMode.action; } }
    public bool overedByTime { get { return overedMode == OveredMode.time; } }

    public bool performing { get; private set; }
    public bool performingActionOvered { get; private set; }

    public RoleModel targetRole { get { return targetRoles != null && targetRoles.Count > 0 ? targetRoles[0] : null; } }
    public List<RoleModel> targetRoles { get; private set; }
    public Vector3 targetPosition { get { return targetPoses != null && targetPoses.Count > 0 ? targetPoses[0] : Vector3.zero; } }
    public List<Vector3> targetPoses { get; private set; }

    /// <summary>
    /// Turning, like moving, is allowed only once the performing action is overed.
    /// </summary>
    public virtual bool CanTurn()
    {
        return performingActionOvered;
    }

    public virtual bool CanMove()
    {
        return performingActionOvered;
    }

    public virtual bool CanMoveWhenPerform()
    {
        return false;
    }

    /// <summary>
    /// Invoked with this model each time the performing flag changes. DoResetModel clears it.
    /// </summary>
    public System.Action<PerformanceBaseModel> onPerformingChangedEvts;
    protected virtual void DoPerformingChanged()
    {

    }
    const string gCfgRoot = "Config/JsonCfg/Perform/";
    protected List<T> LoadCmds<T>(Dictionary<string, object> jsonDict, string key) where T : CmdBaseModel
    {
        object objJson = null;
        if (jsonDict != null && jsonDict.TryGetValue(key, out objJson))
        {
            // The value under the key is cast to List<object>, and a value of any other type gives
            // null. Every loaded command gets the role's main actor as its parent.
            var list = JsonCfgsLoader.LoadList<T>(objJson as List<object>);
            if (list != null)
            {
                for (int i = 0, imax = list.Count; i < imax; i++)
                {
                    var cmd = list[i];
                    cmd.parent = role.mainActor;
                }
            }
            return list;
        }
        return null;
    }

    protected virtual void LoadCmds(Dictionary<string, object> jsonDict)
    {

    }

    protected override void DoResetModel()
    {
        base.DoResetModel();
        speed = 1f;
        adjustSpeed = 1;
        raiseActName = loopActName = floorActName = null;
        viewCmd = null;
        hasAnim = hasFloor = hasLoop = hasRaise = false;
        performBeginTime = 0;
        performing = false;
        // Starts with the action overed, so a model that has never performed allows turning and
        // moving.
        performingActionOvered = true;
        targetRoles = null;
        targetPoses = null;
        onPerformingChangedEvts = null;
    }

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();

        hasRaise = !string.IsNullOrEmpty(raiseActName);
        hasLoop = !string.IsNullOrEmpty(loopActName);
        hasFloor = !string.IsNullOrEmpty(floorActName);

        hasAnim = hasRaise || hasLoop || hasFloor;

        Dictionary<string, object> jsonDict = null;
        if (!string.IsNullOrEmpty(viewCmd))
        {
            var path = gCfgRoot + viewCmd;

            // A JSON root that is not an object gives null. LoadCmds is still called with null so
            // that subclass overrides can clear their lists.
            jsonDict = ResourcesService.LoadJsonCfg(path) as Dictionary<string, object>;
        }

        LoadCmds(jsonDict);

        // Set after LoadCmds so that a config reload leaves the model free to turn and move.
        performingActionOvered = true;
    }

    public void SetOveredMode(OveredMode value)
    {
        overedMode = value;
    }

    public void SetPerforming(bool value)
    {
        // Compared before assigning, so the events below fire only on a real transition.
        var changed = performing != value;
        performing = value;

        if (role != null && role.mainActor != null)
        {
            // When the flag is false, the main actor's performance is cleared by passing null.
            role.mainActor.SetPerformance(performing ? this : null);
        }
        SetPerformingActionOvered(!value);

        if (changed)
        {
            if (onPerformingChangedEvts != null)
            {
                onPerformingChangedEvts(this);
            }
            DoPerformingChanged();
        }
    }

    public void SetPerformingActionOvered(bool value)
    {
        performingActionOvered = value;
    }

    public void SetTarget(List<RoleModel> roles,List<Vector3> poses)
    {
        targetRoles = roles;
        targetPoses = poses;
    }

    public bool InitShiftCmdByTarget(ShiftBaseCmd cmd)
    {
        // With a target role, its current position is used, and both radii are added so the
        // destination accounts for the two bodies. Without a role, the stored position is used,
        // and Vector3.zero means there is no target, so the method returns false.
        var addWidth = 0f;
        var targetPos = targetPosition;
        var role = targetRole;
        if(role != null)
        {
            addWidth = this.role.radius + role.radius;
            targetPos = role.mainActor.position;
        }
        else
        {
            if (targetPos == Vector3.zero)
                return false;
        }

        var offsetAbs = Mathf.Abs(cmd.offset);
        if (offsetAbs > 0.01f)
        {
            var currDir = targetPos - this.role.mainActor.position;
            currDir.Normalize();
            // This works out to (addWidth + |offset|) with the sign of offset. Example: radii of
            // 0.5 and 0.5 with an offset of -2 give -3, so the destination is 3 units short of the
            // target along the approach direction. An offset of 2 puts it 3 units beyond the
            // target.
            var valWidth = (addWidth + offsetAbs) * offsetAbs / cmd.offset;
            cmd.destPos = targetPos + currDir * valWidth;
            var resultDir = cmd.destPos - this.role.mainActor.position;
            resultDir.Normalize();
            // The check is true when the direction to the destination differs from the direction
            // to the target by more than 0.5 in length. This happens when a negative offset lands
            // behind the actor. In that case the actor stays where it is.
            if ((resultDir - currDir).sqrMagnitude > 0.25f)
            {
                cmd.destPos = this.role.mainActor.position;
            }
        }
        else
        {
            // Offsets within 0.01 go straight to the target position.
            cmd.destPos = targetPos;
        }

        // The destination is passed to ZoneService.FindPosByPath together with the actor's current
        // position, and its result becomes the final destination.
        cmd.destPos = ZoneService.FindPosByPath(this.role.mainActor.position, cmd.destPos); 
        return true;
    }
}
