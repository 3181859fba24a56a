/*
 * Adds an actor adapter component to each body the base loader sets up. An animated body gets one
 * bound to its view and resource instance. A body without animation gets one bound to its resource
 * instance only.
 */
using UnityEngine;

public class ActorBodyPrefabLoader : BodyPrefabBaseLoader
{
    protected override void InitAnimPrefabExt(BodyViewModel body)
    {
        base.InitAnimPrefabExt(body);
        if (body == null)
            return;

        AnimActorBodyAdapter adapter = body.gameObject.AddComponent<AnimActorBodyAdapter>();
        adapter.SetViewResInst(body.resInst);
        adapter.SetBodyView(body);
    }

    protected override void InitNullAnimPrefabExt(ResInstance ri)
    {
        base.InitNullAnimPrefabExt(ri);
        if (ri == null)
        {
            return;
        }
        NullAnimActorBodyAdapter adapter = ri.gameObject.AddComponent<NullAnimActorBodyAdapter>();
        adapter.SetViewResInst(ri);
    }
}
