/// <summary>
/// On Awake, takes the global FirstBattleModel as the window datum and binds the hint and point
/// views to its two lite models; the binding is skipped while that model is still null.
/// </summary>
public class FirstBattleWin : WindowModel
{
    public UIViewModelBase hintView;
    public UIViewModelBase pointView;

    FirstBattleModel mFirstBattle;

    protected override void Awake()
    {
        base.Awake();

        mFirstBattle = FirstBattleService.gFirstBattle;

        datum = mFirstBattle;

        if (mFirstBattle != null)
        {
            SetViewLiteDatum(hintView, mFirstBattle.hintModel);
            SetViewLiteDatum(pointView, mFirstBattle.pointModel);
        }
    }
}
