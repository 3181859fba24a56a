/// <summary>
/// Exiting this mode runs base exit, then clears the fighting model set and the camp points.
/// </summary>
public class BattlePM20V20ViewModel : PlayingMethodViewModel
{
    protected override void DoExit()
    {
        base.DoExit();

        SetService.gPlayerBattleFieldFightingModelSet.ClearModel();
        BattleFieldService.bfCampGlobalModel.ClearPoint();
    }
}
