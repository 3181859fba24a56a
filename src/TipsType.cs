/// <summary>
/// Kinds of tips (TipsModel.tipsType) as the tips sheet numbers them.
/// </summary>
public static class TipsType
{
    /// <summary>
    /// Activity tips that are only listed in the tips window, not popped up.
    /// </summary>
    public const int OnlyInWindow = 3;
}
