/*
 * Base for actions whose parent is a CtrlledActorModel. PostCmd runs a command on the controlled
 * actor's own command executor and sends it to the server. CtrlledEnterTrigger derives from it,
 * with entry points for transfer, jump, NPC and gear triggers.
 */
using UnityEngine;

public class CtrlledActionModel : LiteModelBase
{

    public CtrlledActionModel()
        : base()
    {

    }

    public CtrlledActorModel ctrlledActor
    {
        get
        {
            return parentAs<CtrlledActorModel>();
        }
    }

    protected void PostCmd(ActorCmd cmd)
    {
        ctrlledActor.actor.cmdExecutor.ExecuteSelfCmdAndPostToSer(cmd);
    }
}

public class CtrlledEnterTrigger : CtrlledActionModel
{
    public CtrlledEnterTrigger() : base()
    {

    }

    public void EnterTransfer(int targetId, Vector3 targetPos, Vector3 targetRot)
    {

    }

    public void EnterJump(int jumpId)
    {

    }

    public void EnterNpc(int cfgId)
    {

    }

    public void EnterGear(int gearId)
    {

    }
}
