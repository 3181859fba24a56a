/// <summary>
/// Runs its enter commands as soon as the trigger is enabled.
/// </summary>
public class ExecuteTriggerViewModel : LevelTriggerBase
{
    public override void EnableTrigger()
    {
        base.EnableTrigger();

        EnterExecute();
    }
}
