/// <summary>
/// Error check run on a reply before its success and data notifications. It raises the error
/// notification when the reply timed out or failed and returns true in that case, so the caller
/// stops; it returns false for a good reply.
/// </summary>
public delegate bool TryNotifyErrorHandle(EvtAction<NetErrorParams> evt, ResponseBase responseBase);
