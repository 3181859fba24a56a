/// <summary>
/// Bit-style load times: launchAndUpdated is launch|updated, which equals 3, and runtime takes the
/// separate bit 4.
/// </summary>
public enum LoadTime
{
    nil = 0,
    launch = 1,
    updated = 2,
    launchAndUpdated = launch | updated,

    runtime = 4,
}
