/// <summary>
/// Wraps base enter and exit with the battle field service's 3V3 battle enter and exit calls.
/// </summary>
public class BattlePMViewModel : PlayingMethodViewModel
{
    protected override void DoEnter()
    {
        base.DoEnter();

        Singleton<BattleFieldService>.instance.OnEnter3V3Battle();
    }

    protected override void DoExit()
    {
        base.DoExit();

        Singleton<BattleFieldService>.instance.OnExit3v3Battle();
    }
}
