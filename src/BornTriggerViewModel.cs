/// <summary>
/// Runs its enter commands when an actor whose id equals monsCfgId is born, and its exit commands
/// when such an actor disappears. It listens for these only while the trigger is enabled.
/// </summary>
public class BornTriggerViewModel : LevelTriggerBase
{
    public int monsCfgId;

    public override void EnableTrigger()
    {
        base.EnableTrigger();

        ZoneService.onActorBornEvt += MonsBorn;
        ZoneService.onActorDispareEvt += MonsDisp;
    }

    public override void DisableTrigger()
    {
        base.DisableTrigger();

        ZoneService.onActorBornEvt -= MonsBorn;
        ZoneService.onActorDispareEvt -= MonsDisp;
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();

        // Repeats the unsubscribe so a trigger destroyed while still enabled leaves no handler
        // behind.
        ZoneService.onActorBornEvt -= MonsBorn;
        ZoneService.onActorDispareEvt -= MonsDisp;
    }

    private void MonsBorn(int id)
    {
        if (id == monsCfgId)
        {
            EnterExecute();
        }
    }

    private void MonsDisp(int id)
    {
        if (id == monsCfgId)
        {
            ExitsExecute();
        }
    }
}
