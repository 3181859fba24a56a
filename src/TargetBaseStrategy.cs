/// <summary>
/// Base for target strategies. Each think asks the subclass for a skill and then for a target, and
/// a non-normal skill with no target is dropped unless it is the focused skill. During a toRole
/// move scheme it recommends a focus-none scheme, even with a null target. Otherwise it recommends
/// a focus-target scheme, but only when a target exists. The last scheme of each kind is cached and
/// refreshed in place when its target and skill match, so repeated thinks reuse it instead of
/// building a new one.
/// </summary>
public class TargetBaseStrategy : RoleBaseStrategy {
    public SkillSelectorModel.TargetRelation targetRelation;

    private TargetBaseScheme mFocusTargetScheme;
    private FocusNoneScheme mFocusNoneScheme;

    public TargetBaseStrategy() {
    }

    private BaseScheme GenerateFocusTargetScheme(RoleModel target, SkillModel firstSkill) {
        if (mFocusTargetScheme != null && mFocusTargetScheme.targetRole == target && mFocusTargetScheme.firstSkill == firstSkill) {
            mFocusTargetScheme.UpdateTarget(target, firstSkill);
            return mFocusTargetScheme;
        }
        mFocusTargetScheme = SchemeFactory.GenerateFocusTargetScheme(parent, targetRelation, target, firstSkill);
        return mFocusTargetScheme;
    }

    private BaseScheme GenerateFocusNoneScheme(RoleModel target, SkillModel skill) {
        if (mFocusNoneScheme != null && mFocusNoneScheme.targetRole == target && mFocusNoneScheme.targetSkill == skill) {
            mFocusNoneScheme.UseSkill(target, skill);
            return mFocusNoneScheme;
        }
        mFocusNoneScheme = SchemeFactory.GenerateFocusNoneScheme(parent, target, skill);
        return mFocusNoneScheme;
    }

    protected override void DoThink() {
        SkillModel skill = SelectSkill();
        RoleModel target = null;

        if (skill != null) {
            target = SelectTarget(skill);
            if (target == null && !skill.isNormalSkill && skill != actorAI.focusedSkill) skill = null;
        }

        if (skill != null) {
            if (actorAI.currScheme is MoveScheme) {
                MoveScheme scheme = (MoveScheme)actorAI.currScheme;
                if (scheme.moveType == MoveScheme.MoveType.toRole) {
                    Recommend(GenerateFocusNoneScheme(target, skill));
                    return;
                }
            }
            if (target != null) Recommend(GenerateFocusTargetScheme(target, skill));
        }
    }

    protected virtual SkillModel SelectSkill() {
        return null;
    }

    protected virtual RoleModel SelectTarget(SkillModel skill) {
        return null;
    }
}
