/// <summary>
/// Window ids of the window sheet; each name carries the id after its "n".
/// </summary>
public static class UI
{
    public const int n9440003_tempUIBattlePlayerInfo = 9440003;
    public const int n9410006_dynamicGangRankApplyTip = 9410006;
    public const int n9900008_interruptTips = 9900008;
}
