/*
 * Body loader that, on animated body prefabs only, attaches a DropItemViewBodyAdapter linked to
 * the body view model.
 */
using UnityEngine;

public class DropItemViewBodyPrefabLoader : BodyPrefabBaseLoader
{
    protected override void InitAnimPrefabExt(BodyViewModel body)
    {
        base.InitAnimPrefabExt(body);

        if (body == null)
        {
            return;
        }

        var dvbda = body.gameObject.AddComponent<DropItemViewBodyAdapter>();
        dvbda.body = body;
    }
}
