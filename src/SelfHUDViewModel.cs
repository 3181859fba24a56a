/// <summary>
/// Role HUD for the local player, adding nothing to RoleHUDViewModel.
/// </summary>
public class SelfHUDViewModel : RoleHUDViewModel
{
}
