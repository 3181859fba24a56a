/*
 * Picks a texture state by the local player's camp. Each BuffStateCmd maps a camp index (idx) to a
 * state. The buff applies the matching state, or defaultState, to the body's TextureStateCtrller,
 * and sets it back to state 0 on undo.
 */
using System.Collections.Generic;
using UnityEngine;

[JsonModel("buff_state_cmd")]
public class BuffStateCmd : CmdBaseModel
{
    [ModelField("idx")]
    public int idx;

    [ModelField("state")]
    public int state;
}

[JsonModel("buff_material_state_cmd")]
public class BuffMaterialStateCmd : ActorCmd
{
    [ModelListField("states", typeof(BuffStateCmd))]
    public List<BuffStateCmd> states;

    [ModelSubModelField("default_state")]
    public BuffStateCmd defaultState;

    private TextureStateCtrller mTSC;

    public BuffMaterialStateCmd()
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

        mTSC = actor.bodyAdapter.GetComponent<TextureStateCtrller>();
        if (mTSC == null)
        {
            return;
        }

        int camp = 0;
        if(ZoneObjectService.SelfObject != null)    //自己创建加载场景是不行的, 因为 TheStage 是在设置后才开始加载
        {
            camp = ZoneObjectService.selfCamp;
        }
        else
        {
            // With no self object the buff does nothing, even when defaultState is set.
            return;
        }
        BuffStateCmd cmd = defaultState;
        if(states != null)
        {
            // Example: selfCamp 2 selects the first entry whose idx is 2; if there is no such
            // entry, or the states list is null, defaultState is used.
            cmd = states.Find(delegate (BuffStateCmd x)
            {
                return x.idx == camp;
            });
            if(cmd == null)
            {
                cmd = defaultState;
            }
        }
        if (cmd == null)
        {
            return;
        }
        mTSC.SetState(cmd.state);
    }

    protected override void DoUnexecute()
    {
        // mTSC is kept from the last execute, so undo resets it even if that execute returned
        // early after finding it.
        if (mTSC != null)
        {
            mTSC.SetState(0);
        }
        base.DoUnexecute();
    }
}
