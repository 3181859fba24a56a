/*
 * Puts an AI-driven actor into panic: a PanicScheme built from the parent and range is handed to
 * the actor's AI, and removing the buff marks that scheme completed.
 */
using UnityEngine;

[JsonModel("buff_panic_cmd")]
public class BuffPanicCmd : ActorCmd
{
    [ModelField("range")]
    public float range;

    private PanicScheme mPanic;


    public BuffPanicCmd()
        : base()
    {

    }

    protected override void DoExecute()
    {
        base.DoExecute();
        if (actor.ctrlledActor != null && actor.ctrlledActor.ai != null)
        {
            mPanic = SchemeFactory.GeneratePanicScheme(parent, range);
            actor.ctrlledActor.ai.PerformScheme(mPanic);
        }
    }

    protected override void DoUnexecute()
    {
        if(mPanic != null)
        {
            mPanic.Completed();
        }
        base.DoUnexecute();
    }
}
