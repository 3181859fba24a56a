/*
 * Chooses a friendly target and a protective skill, which TargetBaseStrategy.DoThink turns into a
 * recommended focus scheme. The skill is the focused skill when it is off cooldown and
 * friend-targeted, or in auto mode the first valid protect skill. The target is the focused or
 * selected role if it is protectable, not an enemy, and below 99% hp. Otherwise, in auto mode or
 * for a focused skill, the lowest-weighted candidate among friends or team is used, limited to the
 * focused config id when a role with that id is present.
 */
using System.Collections.Generic;
using UnityEngine;

public class ProtectStrategy : TargetBaseStrategy {
    public float hpPercent = 0.99f;

    public ProtectStrategy() {
        targetRelation = SkillSelectorModel.TargetRelation.friend;
    }

    private SkillModel SelectOtherSkill() {
        List<SkillModel> skills = actorAI.protectSkills;
        if (skills == null || skills.Count <= 0) return null;
        for (int i = 0, max = skills.Count; i < max; i++) {
            if (skills[i].validForSelf) return skills[i];
        }
        return null;
    }

    private RoleModel SelectRoleTarget(RoleModel sender, SkillModel skill, List<RoleModel> targets) {
        if (targets == null) return null;
        float gRadius = guardingRadius;
        Vector3 gOrigin = actorAI.autoOrigin;

        for (int i = 0, max = targets.Count; i < max; i++)
            targets[i].UpdateSortWeight(sender, gOrigin, gRadius);

        // A negative sortWeight rejects a role. The list is sorted ascending, so the lowest weight
        // comes first.
        targets.RemoveAll(x => x.sortWeight < 0);

        if (targets.Count > 0) {
            targets.Sort((lh, rh) => lh.sortWeight.CompareTo(rh.sortWeight));
            return targets[0];
        }
        return null;
    }

    protected override SkillModel SelectSkill() {
        SkillModel focusedSkill = actorAI.focusedSkill;
        if (focusedSkill != null && !focusedSkill.atCDing) {
            bool valid = focusedSkill.extModel.targetRelation == targetRelation;
            // A focused, off-cooldown skill with the wrong relation blocks protect selection
            // entirely; there is no fallback to protect skills.
            if (!valid) return null;
            return focusedSkill;
        }

        if (actorAI.isAuto) return SelectOtherSkill();
        return null;
    }

    protected override RoleModel SelectTarget(SkillModel skill) {
        bool isSpecial = skill == actorAI.focusedSkill;
        // A focused skill that targets self goes straight to the controlled role, with no other
        // checks.
        if (isSpecial && skill.extModel.targetType == SkillSelectorModel.TargetType.self) {
            return ZoneService.ctrlledRole;
        }

        RoleModel target = actorAI.focusedRole;
        if (target == null) target = ZoneService.selectedRole;
        if (target != null && target.protectAble) {
            characterRelation rel = RoleService.CalRelation(target);
            // CalRelation returns flags, and any enemy bit excludes the role. Roles at 99% hp or
            // above are skipped.
            bool valid = (rel & characterRelation.enemy) == 0 && target.hpPercent < 0.99f;
            if (valid) return target;
            target = null;
        }

        bool fallback = actorAI.isAuto || isSpecial;
        if (fallback) {
            List<RoleModel> roles = null;

            switch (skill.extModel.targetType) {
                case SkillSelectorModel.TargetType.friend:
                case SkillSelectorModel.TargetType.friendExceptSelf: roles = RoleService.GetFriends(); break;
                default: roles = RoleService.GetTeams(); break;
            }

            // Adds the caster itself as a candidate unless the skill excludes self.
            if (!skill.extModel.exceptSelf) roles.Add(role);

            int focusCfg = actorAI.focusedCfgId;
            var focusedRole = roles.Find(x => x.cfgId == focusCfg);
            // If a role with the focused config id is among the candidates, only protectable roles
            // with that id remain; otherwise every protectable role stays.
            if (focusCfg > 0 && focusedRole != null) {
                roles.RemoveAll(x => x.cfgId != focusCfg || !x.protectAble);
            } else roles.RemoveAll(x => !x.protectAble);

            // The return value is not read. The call's in-place filtering and sorting of roles is
            // what leaves the best candidate at roles[0].
            SelectRoleTarget(role, skill, roles);
            if (roles.Count > 0) {
                if (actorAI.isAuto || isSpecial) {
                    // Fallback targets are returned only while the controlled actor is fighting.
                    if (ctrlledActor.actor.isFighting)
                        return roles[0];
                }
            }
        }
        return null;
    }
}
