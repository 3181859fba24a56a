/*
 * While the buff is active, a replacement of action origin by replace is registered on the actor's
 * body adapter, and undo removes it by origin. Both steps are skipped when the actor or body
 * adapter is missing.
 */
using UnityEngine;

[JsonModel("buff_replace_anim_cmd")]
public class BuffReplaceAnimCmd : BuffBaseCmd
{
    [ModelField("origin")]
    public string origin;

    [ModelField("replace")]
    public string replace;

    public BuffReplaceAnimCmd()
        : base()
    {

    }

    protected override void DoExecute()
    {
        if (!valid)
        {
            return;
        }

        actor.bodyAdapter.AddReplaceAction(origin, replace);
    }

    protected override void DoUnexecute()
    {
        if (!valid)
        {
            return;
        }

        actor.bodyAdapter.RemoveReplaceAction(origin);
    }
}
