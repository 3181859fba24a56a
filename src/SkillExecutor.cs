/// <summary>
/// Base for the scheme skill pickers. Each think asks the subclass's SelectSkill and passes the
/// result to followExecutor.SetFocusSkill, so followExecutor must be assigned first; a null pick
/// completes the owning scheme. focusSkill holds a skill forced by the scheme.
/// </summary>
public class SkillExecutor : RoleBaseExecutor {
    public SkillSelectorModel.TargetRelation targetRelation;
    public FollowExecutor followExecutor;

    public SkillExecutor() {
    }

    public SkillModel focusSkill { get; private set; }

    protected virtual SkillModel SelectSkill() {
        return null;
    }

    protected override void DoThink() {
        SkillModel skill = SelectSkill();
        if (skill == null) {
            scheme.Completed();
            return;
        }

        followExecutor.SetFocusSkill(skill);
    }

    public void SetFocusSkill(SkillModel value) {
        focusSkill = value;
    }

    public void ClearFocusSkill() {
        focusSkill = null;
    }
}
