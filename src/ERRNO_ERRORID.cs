/// <summary>
/// Error numbers (errno) of the server's replies and pushes that the client tests by name.
/// </summary>
public static class ERRNO_ERRORID
{
    public const int ERR_NOERROR = 0;
}
