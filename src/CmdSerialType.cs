/// <summary>
/// Control layers to clear queued serial commands on (CmdService.ClearSerialCmds).
/// </summary>
public static class CmdSerialType
{
    /// <summary>
    /// Task command chains; layer 0 clears whatever chain is running.
    /// </summary>
    public const int eTask = 0;
}
