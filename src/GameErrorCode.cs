/// <summary>
/// Error numbers (errno) of the server's replies that the client tests by name.
/// </summary>
public static class GameErrorCode
{
    public const int SUCCESS = 0;
}
