/// <summary>
/// Window ids of the window sheet, by the window's prefab name.
/// </summary>
public static class window_type
{
    /// <summary>
    /// Fight buttons at the lower right of the screen, open while the player is in a map.
    /// </summary>
    public const int window_fight_widgets_down_right = 9020002;
    /// <summary>
    /// The map's line list, for switching lines.
    /// </summary>
    public const int window_map_info_3_1 = UIDefConstantService.DefWinId.intgDefWinId_SwitchLineMap;
}
