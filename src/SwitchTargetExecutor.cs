/*
 * Moves the zone selection to a new enemy when nothing is selected or the selected actor is at
 * least the switch distance away. Candidates are the focused config id's roles if they are
 * special, otherwise all enemies. Weights are computed around this actor's own position and guard
 * radius, and no switch happens while it is moving.
 */
using System.Collections.Generic;
using UnityEngine;

public class SwitchTargetExecutor : RoleBaseExecutor {
    public SwitchTargetExecutor() {
    }

    private float mSqrSwitchTargetDis;

    protected override void DoInit() {
        base.DoInit();
        // The distance is kept squared, so the per-think check compares sqrMagnitude directly.
        mSqrSwitchTargetDis = GlobalModel.sqrSwitchTargetDis;
    }

    protected override void DoFinal(BaseMind nextMind) {
        base.DoFinal(nextMind);
    }

    protected override void DoThink() {
        base.DoThink();

        bool bNeedUpdate = false;
        if (ZoneService.selectedActor != null) {
            bNeedUpdate = (ZoneService.selectedActor.position - this.actor.position).sqrMagnitude >= mSqrSwitchTargetDis;
        } else bNeedUpdate = true;

        if (bNeedUpdate) UpdateTarget();
    }

    private void UpdateTarget() {
        List<RoleModel> targets = null;
        if (actorAI.focusedCfgId > 0) {
            targets = ZoneService.FindRoleByCfgId(actorAI.focusedCfgId);
            bool valid = targets != null && targets.Count > 0 && targets[0].isSpecialType;
            if (!valid) targets = null;
        }

        if (targets == null) targets = RoleService.GetEnemies();
        RoleModel target = SelectTarget(targets);

        if (target != null)
            ZoneService.SetSelectedActor(target.mainActor);
    }

    private RoleModel SelectTarget(List<RoleModel> targets) {
        if (targets == null || targets.Count <= 0) return null;
        // Also returns no target when there is no move action.
        if (this.actor.moveAction == null || this.actor.moveAction.isMoving) return null;

        float gRadius = actorAI.guardRadius;
        Vector3 gOrigin = this.actor.position;

        for (int i = 0, max = targets.Count; i < max; i++)
            targets[i].UpdateSortWeight(role, gOrigin, gRadius);

        targets.RemoveAll(x => x.sortWeight < 0);
        if (targets.Count > 0) {
            // Each CompareTo yields -1, 0 or 1, and the type term is multiplied by 10. A lower
            // typeSortWeight therefore always wins, and sortWeight only breaks ties.
            targets.Sort((lh, rh) => lh.sortWeight.CompareTo(rh.sortWeight) + lh.typeSortWeight.CompareTo(rh.typeSortWeight) * 10);
            return targets[0];
        }
        return null;
    }
}
