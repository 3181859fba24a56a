/*
 * Recommends a special-target scheme when the focused or selected role is of special type, and
 * clears the assist focus afterwards. Otherwise, if a focused config id resolves to special roles,
 * it targets the lowest-weighted one, with weights computed around the auto origin and guarding
 * radius.
 */
using UnityEngine;

public class SpecialStrategy : RoleBaseStrategy {
    public SpecialStrategy() {
    }

    private void SelectTarget(RoleModel role) {
        if (role == null) return;

        var scheme = SchemeFactory.GenerateSpecialTargetScheme(parent, role);
        Recommend(scheme);
    }

    protected override void DoThink() {
        base.DoThink();
        RoleModel role = actorAI.focusedRole;
        if (role == null) role = ZoneService.selectedRole;

        if (role != null && role.isSpecialType) {
            SelectTarget(role);
            AssistService.FocusActor(null);
        } else if (actorAI.focusedCfgId > 0) {
            var roles = ZoneService.FindRoleByCfgId(actorAI.focusedCfgId);
            bool valid = roles != null && roles.Count > 0 && roles[0].isSpecialType;
            if (valid) {
                float gRadius = guardingRadius;
                Vector3 gOrigin = actorAI.autoOrigin;
                for (int i = 0, max = roles.Count; i < max; i++)
                    roles[i].UpdateSortWeight(this.role, gOrigin, gRadius);

                // Here a zero weight is dropped as well as a negative one, so only strictly
                // positive weights compete.
                roles.RemoveAll(x => x.sortWeight <= 0);
                if (roles.Count > 0) {
                    roles.Sort((lh, rh) => lh.sortWeight.CompareTo(rh.sortWeight));
                    SelectTarget(roles[0]);
                }
            }
        }
    }
}
