/*
 * Runs a command sequence that fits the type of the selected role. For a player or an unknown type
 * the actor walks near; for an npc it walks and opens the default dialog; for a machine it walks,
 * uses the machine's skill and waits. Only one executor runs per scheme. The scheme completes when
 * the sequence finishes, when a map is entered, or at once if the target is missing.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SpecialTargetScheme : RoleBaseScheme
{
    public RoleModel targetRole { get; private set; }

    private BaseCmdExecutor mExecutor = null;

    private static ActorModel mLastSkillTarget;

    private void ExecuteCmds(List<CmdBaseModel> cmds)
    {
        // At most one sequence runs per scheme: the previous executor is removed before a new one
        // starts.
        CmdService.RemoveParallelCmdExecutor(mExecutor);
        mExecutor = CmdService.ExecuteParallelCmds(cmds, (BaseCmdExecutor ce) =>
        {
            Completed();
            return;
        });
        if (mExecutor != null)
        {
            // A failure only removes the executor; it does not complete the scheme.
            mExecutor.onFailedEvts += (BaseCmdExecutor ce) =>
            {
                CmdService.RemoveParallelCmdExecutor(mExecutor);
            };
        }
    }

    private void SelectNoneTarget(ActorModel actor)
    {
        if (actor == null)
        {
            return;
        }
        List<CmdBaseModel> cmds = new List<CmdBaseModel>();
        MoveAutoCmd move = new MoveAutoCmd();
        move.destPos = actor.position;
        move.stoppingDis = 1.5f;
        move.ignoreMount = true;
        cmds.Add(move);
        ExecuteCmds(cmds);
    }

    private void SelectNpcTarget(ActorModel actor)
    {

        if (actor == null)
        {
            return;
        }
        List<CmdBaseModel> cmds = new List<CmdBaseModel>();
        MoveAutoCmd move = new MoveAutoCmd();
        move.destPos = actor.position;
        move.stoppingDis = 1.5f;
        move.ignoreMount = false;
        cmds.Add(move);
        DialogAutoCmd dialog = new DialogAutoCmd();
        dialog.npcId = actor.cfgId;
        dialog.dialogId = actor.role.defDialogId;
        dialog.isClick = true;
        // The dialog command is added only for a positive default dialog id; otherwise the actor
        // just walks to the npc.
        if (dialog.dialogId > 0)
        {
            dialog.ctrllerType = DialogCtrllerType.ctDef;
            cmds.Add(dialog);
        }
        ExecuteCmds(cmds);
    }

    private void SelectBeSkillTarget(ActorModel actor)
    {
        if (actor == null)
        {
            return;
        }
        int skillId = actor.role.beSkillId;
        SkillModel skill = null;
        if (skillId > 0)
        {
            // The skill comes from the scheme's own role, looked up by the id that the target role
            // exposes.
            skill = role.FindElseCreateSkill(skillId);
        }

        List<CmdBaseModel> cmds = new List<CmdBaseModel>();
        MoveAutoCmd move = new MoveAutoCmd();
        move.destPos = actor.position;
        if (skill != null)
        {
			// The stopping distance is the skill's bestDis, but at least 1.5: 0.8 gives 1.5 and 3
			// gives 3. Without a skill it is 0.2.
			move.stoppingDis = Mathf.Clamp(skill.extModel.bestDis, 1.5f, float.MaxValue);
		}
        else
        {
            move.stoppingDis = 0.2f;
        }
        move.ignoreMount = true;
        cmds.Add(move);
		// The static field is shared by all instances, so targeting the same actor as the previous
		// skill target adds a 0.5 s wait.
		if (mLastSkillTarget == actor && mLastSkillTarget != null)
        {
            WaitTimeCmd wait = new WaitTimeCmd();
            wait.time = 0.5f;
            cmds.Add(wait);
        }
        mLastSkillTarget = actor;
        {
            UseSkillAutoCmd us = new UseSkillAutoCmd();
            us.actorUid = ZoneService.ctrlledActor.uid;
            us.skillId = actor.role.beSkillId;
            us.targetUid = actor.uid;
            cmds.Add(us);
        }
        WaitTimeCmd wait1_0 = new WaitTimeCmd();
        wait1_0.time = 0.8f;
        cmds.Add(wait1_0);

		ExecuteCmds(cmds);
    }

    private void OnEnterMapEvt()
    {
        Completed();
    }

    protected override void DoInit()
    {
        base.DoInit();

        GameService.onEnterMapEvts += OnEnterMapEvt;
    }

    protected override void DoFinal(BaseMind nextMind)
    {
        GameService.onEnterMapEvts -= OnEnterMapEvt;

        CmdService.RemoveParallelCmdExecutor(mExecutor);

        base.DoFinal(nextMind);
    }

    protected override IEnumerator PerformCo()
    {
        return base.PerformCo();
    }

    public void SelectTarget(RoleModel role)
    {
        // A missing role or main actor completes the scheme at once and leaves targetRole
        // unchanged.
        if (role == null || role.mainActor == null)
        {
            Completed();
            return;
        }
        targetRole = role;
        switch (role.roleType)
        {
            case RoleModel.RoleType.player:
                SelectNoneTarget(role.mainActor);
                priority = 0;
                break;
            case RoleModel.RoleType.ogre:
                // An ogre starts no commands here; only the priority changes.
                priority = 0;
                break;
            case RoleModel.RoleType.npc:
                SelectNpcTarget(role.mainActor);
                break;
            case RoleModel.RoleType.machine:
                SelectBeSkillTarget(role.mainActor);
                break;
            default:
                SelectNoneTarget(role.mainActor);
                break;
        }
    }
}
