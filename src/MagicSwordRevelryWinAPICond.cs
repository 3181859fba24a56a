/// <summary>
/// Game revelry inside its window: flags the activity until the player has opened it once.
/// </summary>
public class MagicSwordRevelryWinAPICond : SystemAPICondBaseModel
{
    OperationModel model;

    protected override bool DoExecute()
    {
        model = datum as OperationModel;
        return model != null && model.windowId.Equals(UIDefConstantService.DefWinId.gDefWinId_GameRevelryWinId) && !model.clicked;
    }
}
