/*
 * While the buff runs, the actor's role switches to a single view. On undo the role is re-equipped
 * to bring back its normal look. Both steps are skipped when the actor or role is missing.
 */
using UnityEngine;

[JsonModel("buff_change_view")]
public class BuffChangeViewCmd : BuffBaseCmd
{
    [ModelField("view")]
    public string view;

    public BuffChangeViewCmd() : base()
    {


    }

    protected override void DoExecute()
    {
        base.DoExecute();
        if (actor != null && actor.role != null)
        {
            actor.role.ChangeSingleView(view, false);
        }
    }

    protected override void DoUnexecute()
    {
        if (actor != null && actor.role != null)
        {
            actor.role.ReEquip(false);
        }
        base.DoUnexecute();
    }
}
