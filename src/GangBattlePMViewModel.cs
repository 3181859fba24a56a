/// <summary>
/// Has no members; all behavior comes from the base playing-method view model.
/// </summary>
public class GangBattlePMViewModel : PlayingMethodViewModel
{
}
