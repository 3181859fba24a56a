/// <summary>
/// Facade lifecycle states: nil is 0, then loging is 1 and logined is 2.
/// </summary>
public enum GameFacadeState
{
    nil = 0,

    loging,
    logined,
}
