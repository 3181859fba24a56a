/*
 * Makes the actor run a zone command when it enters a trigger. The buff makes sure the actor has a
 * Rigidbody and an ActorSceneTriggerCmd component, then gives that component the command name and
 * a new parameter list holding only the actor's uid.
 */
using System.Collections.Generic;
using UnityEngine;

[JsonModel("buff_actor_scene_cmd")]
public class BuffActorSceneCmd : ActorCmd
{
    [ModelField("cmd")]
    public string cmd;

    public BuffActorSceneCmd() : base()
    {

    }
    protected override void DoExecute()
    {
        base.DoExecute();
        Rigidbody rig = actor.GetComponent<Rigidbody>();
        if (rig == null)
        {
            // A Rigidbody added here is kinematic and ignores gravity, so physics does not move
            // the actor.
            rig = actor.gameObject.AddComponent<Rigidbody>();
            rig.useGravity = false;
            rig.isKinematic = true;
        }
        ActorSceneTriggerCmd sceneTrigger = actor.GetComponent<ActorSceneTriggerCmd>();
        if (sceneTrigger == null)
        {
            sceneTrigger = actor.gameObject.AddComponent<ActorSceneTriggerCmd>();
        }
        sceneTrigger.cmd = cmd;
        sceneTrigger.ps = new List<string>();
        sceneTrigger.ps.Add(actor.uid);
    }

    protected override void DoUnexecute()
    {
        base.DoUnexecute();
    }
}
