/// <summary>
/// Ids of the 3D preview settings (preview sheet) that views open by name.
/// </summary>
public static class PreviewConfig
{
    /// <summary>
    /// A pet on its stand.
    /// </summary>
    public const int Pet = 4;
    /// <summary>
    /// The model shown with a VIP gift bag.
    /// </summary>
    public const int VipGift = 25;
}
