/*
 * Test driver that keeps an actor attacking. On Start it deals one random hit to the selected
 * role, first selecting a fixed actor id if nothing is selected. Each time the actor is attacked,
 * it queues another hit. Each time the actor uses a skill, the skill targets every other role at
 * its current position and its cooldown is reset to zero.
 */
using UnityEngine;
using System.Collections.Generic;

public class CtrlledActorTestModel : ViewModelBase
{
    public ActorModel actor
    {
        get
        {
            return datumAs<ActorModel>();
        }
    }

    /// <summary>
    /// Builds a single attacked command sent by this actor's role that lands after half a second,
    /// and hands it to the actor's Attack.
    /// </summary>
    private void AddDamage()
    {
        if (ZoneService.selectedRole == null)
        {
            ZoneService.SetSelectedActor("012");
        }
        List<AttackedCmd> cmds = new List<AttackedCmd>();
        AttackedCmd attackCmd = ActorCmdFactory.CreateAttackedCmd();
        attackCmd.sender = actor.role;
        attackCmd.target = ZoneService.selectedRole;
        attackCmd.delayTime = 0.5f;
        // Random.Range with int arguments excludes the upper bound, so damage is between 100 and
        // 1999.
        attackCmd.damage = Random.Range(100, 2000);
        cmds.Add(attackCmd);
        actor.Attack(cmds);
    }

    private void Start()
    {
        AddDamage();
    }

    protected override void DoDatumChanged(ModelBase oldDatum)
    {
        base.DoDatumChanged(oldDatum);
        // This handler and the one below are added on every datum change, so assigning a datum
        // twice runs each handler twice per event.
        actor.skillAction.onUseSkillEvts += delegate(SkillModel skill)
        {
            List<RoleModel> list = SetService.gRoleModelSet.GetAllModels();
            list.Remove(ZoneService.ctrlledRole);
            List<Vector3> pos = new List<Vector3>();
            int len = list.Count;
            for (int i = 0; i < len; i++)
            {
                RoleModel role = list[i];
                pos.Add(role.mainActor.position);
            }
            skill.SetTarget(list, pos);
            skill.UpdateCD(0);
        };
		
        // Any hit on the actor queues a new hit, so attacks keep coming for as long as the event
        // fires.
        actor._onAttackedEvts += delegate(int hitType)
        {
            AddDamage();
        };
    }
}
