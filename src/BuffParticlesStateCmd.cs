/*
 * Chooses one BuffParticlesCmd by the local player's camp, matching on its idx and falling back to
 * defaultState. That child runs on this buff's parent, and undo unexecutes and finalizes it.
 */
using System.Collections.Generic;
using UnityEngine;

[JsonModel("buff_particles_state_cmd")]
public class BuffParticlesStateCmd : BuffBaseCmd
{
    [ModelListField("states", typeof(BuffParticlesCmd))]
    public List<BuffParticlesCmd> states;

    [ModelSubModelField("default_state")]
    public BuffParticlesCmd defaultState;

    private BuffParticlesCmd mValidCmd;

    public BuffParticlesStateCmd()
        : base()
    {

    }

    protected override void DoExecute()
    {
        base.DoExecute();
        if (actor == null || actor.bodyAdapter == null)
        {
            return;
        }

        int camp = 0;
        if (ZoneObjectService.SelfObject != null)    //自己创建加载场景是不行的, 因为 TheStage 是在设置后才开始加载
        {
            camp = ZoneObjectService.selfCamp;
        }
        else
        {
            // Without a self object no child is started, so undo has nothing to stop.
            return;
        }

        BuffParticlesCmd cmd = defaultState;
        if (states != null)
        {
            cmd = states.Find(delegate (BuffParticlesCmd x)
            {
                return x.idx == camp;
            });
            if (cmd == null)
            {
                cmd = defaultState;
            }
        }

        mValidCmd = cmd;

        if(mValidCmd != null)
        {
            // The child gets this parent before Init so that its actor resolves to the same
            // ActorModel; it is then initialized and executed in that order.
            mValidCmd.parent = parent;
            mValidCmd.Init();
            mValidCmd.Execute();
        }
    }

    protected override void DoUnexecute()
    {
        if(mValidCmd != null)
        {
            mValidCmd.Unexecute();
            mValidCmd.Final();
            // Clearing the reference keeps a second undo from unexecuting or finalizing the child
            // again.
            mValidCmd = null;
        }

        base.DoUnexecute();
    }
}
