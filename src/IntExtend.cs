/// <summary>
/// Helpers on int values.
/// </summary>
public static class IntExtend
{
    /// <summary>
    /// Whether value lies in the half-open range [min, max).
    /// </summary>
    public static bool InRange(this int value, int min, int max)
    {
        return MathHelper.InRange(value, min, max);
    }
}
