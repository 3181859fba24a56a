/// <summary>
/// Quality grades of items (ItemModelBase.quality) that are tested by name.
/// </summary>
public enum Quality
{
    /// <summary>
    /// Orange.
    /// </summary>
    Gold = 5,
    /// <summary>
    /// The halo grade, the highest.
    /// </summary>
    Guanghuan = 7,
}
