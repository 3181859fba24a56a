/// <summary>
/// State of the one-key buy of all lucky-lottery awards, as the server sends it in onekey_status.
/// </summary>
public enum RuYiAllCoveredState
{
    CanNotGotoGet = 0,      //不可领取
    WaitToGet,              //可领取
    AlreadyGeted,           //已领取
}
