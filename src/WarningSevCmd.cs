/*
 * Shows a warning area for a skill of the parent role. The configured range shape and arguments
 * are written onto the skill's selector model, and a warning view is created at the configured
 * ground point. x and z are scaled down by 100 once after config load.
 */
using UnityEngine;

[ModelUniqAttribute(1001)]
public class WarningSevCmd : CmdBaseModel
{
    [ModelFieldUniqAttribute(0)]
    public int skillId;
    [ModelFieldUniqAttribute(1)]
    public int viewCfgId;
    [ModelFieldUniqAttribute(2)]
    public float x;
    [ModelFieldUniqAttribute(3)]
    public float z;

    [ModelFieldUniqAttribute(4)]
    public float angle;
    [ModelFieldUniqAttribute(5)]
    public int rangeType;
    [ModelFieldUniqAttribute(6)]
    public float repairPos;
    [ModelFieldUniqAttribute(7)]
    public float rangeArgs1;
    [ModelFieldUniqAttribute(8)]
    public float rangeArgs2;
    [ModelFieldUniqAttribute(9)]
    public float rangeArgs3;
    [ModelFieldUniqAttribute(10)]
    public float rangeArgs4;


    /// <summary>
    /// Assumes the parent is a RoleModel; DoExecute uses it without a null check.
    /// </summary>
    public RoleModel role { get { return parentAs<RoleModel>(); } }

    protected override void DoCfgLoaded()
    {
        base.DoCfgLoaded();
        // Divides once after config load, so 350 becomes 3.5.
        x /= 100f;
        z /= 100f;
    }

    protected override void DoExecute()
    {
        base.DoExecute();
        var skill = role.FindElseCreateSkill(skillId);
        var skillCopy = skill;
        var selector = new SkillSelectorModel();

        // The skill's own extModel is the selector that gets the range settings, so later use of
        // that skill sees them too.
        selector = skillCopy.extModel;
        // The integer from config is cast directly to the RangeType enum.
        selector.rangeType = (SkillSelectorModel.RangeType)rangeType;
        selector.posAngle = angle;
        selector.repairPos = repairPos;
        selector.rangeArgs1 = rangeArgs1;
        selector.rangeArgs2 = rangeArgs2;
        selector.rangeArgs3 = rangeArgs3;
        selector.rangeArgs4 = rangeArgs4;

        skillCopy.singTime = skill.singTime;

        // The (x, z) pair is passed through Adjust2DPosition before the warning is created with
        // viewCfgId.
        ZoneService.CreateWarning(viewCfgId, skillCopy, ZoneService.Adjust2DPosition(new Vector2(x, z)));
    }
}
