/*
 * Chooses a skill and an enemy target for the actor's AI. A focused skill that is off cooldown
 * wins, but only if it targets enemies. In auto mode without normal fighting, the first self-valid
 * attack skill is tried next, then the default normal skill. The target is the focused or selected
 * role if it is an attackable enemy. Otherwise, under auto, normal fighting or the focused skill,
 * it is the enemy ranked best by sort weight around autoOrigin.
 */
using UnityEngine;
using System.Collections.Generic;

public sealed class AttackStrategy : TargetBaseStrategy
{
    public AttackStrategy()
    {
        targetRelation = SkillSelectorModel.TargetRelation.enemy;
    }

    private SkillModel SelectOtherSkill()
    {
        List<SkillModel> skills = actorAI.attackSkills;
        if (skills == null || skills.Count <= 0)
            return null;

        for (int i = 0, max = skills.Count; i < max; ++i)
        {
            if (skills[i].validForSelf)
                return skills[i];
        }

        return null;
    }

    private RoleModel SelectRoleTarget(RoleModel sender, SkillModel skill, List<RoleModel> targets)
    {
        if (targets == null)
            return null;

        float guardRadius = this.guardingRadius;
        Vector3 origin = actorAI.autoOrigin;

        for (int i = 0, max = targets.Count; i < max; ++i)
        {
            targets[i].UpdateSortWeight(sender, origin, guardRadius);
        }

        // A negative weight excludes a target, and the lowest remaining weight wins.
        targets.RemoveAll(x => x.sortWeight < 0);

        if (targets.Count > 0)
        {
            targets.Sort((lh, rh) => { return lh.sortWeight.CompareTo(rh.sortWeight); });
            return targets[0];
        }

        return null;
    }

    protected override SkillModel SelectSkill()
    {
        SkillModel selSkill = actorAI.focusedSkill;
        if (selSkill != null && !selSkill.atCDing)
        {
            bool valid = selSkill.extModel.targetRelation == targetRelation;
            // A focused skill that does not target enemies yields no skill rather than a fallback.
            if (!valid) { return null; }
            return selSkill;
        }

        if (!actorAI.normalFighting && actorAI.isAuto)
            selSkill = SelectOtherSkill();

        if (selSkill == null)
            selSkill = actorAI.defaultNormalSkill;

        return selSkill;
    }

    protected override RoleModel SelectTarget(SkillModel skill)
    {
        RoleModel target = actorAI.focusedRole;
        if (target == null)
            target = ZoneService.selectedRole;

        if (target != null && target.attackAble)
        {
            characterRelation relation = RoleService.CalRelation(target);
            bool attackRelation = (relation & characterRelation.enemy) != 0;
            if (attackRelation)
            {
                return target;
            }
            else
            {
                target = null;
            }
        }

        // Reference comparison, true only when choosing a target for the focused skill itself.
        bool selected = skill == actorAI.focusedSkill;
        bool valid = actorAI.isAuto || selected || actorAI.normalFighting;
        if (valid)
        {
            List<RoleModel> targets = RoleService.GetEnemies();
            int focusedCfgId = actorAI.focusedCfgId;
            if (focusedCfgId > 0)
            {
                // With a focused cfgId, only attackable enemies of that config remain.
                targets.RemoveAll(x => x.cfgId != focusedCfgId || !x.attackAble);
            }
            else
            {
                targets.RemoveAll(x => !x.attackAble);
            }

            return SelectRoleTarget(role, skill, targets);
        }

        return null;
    }
}
