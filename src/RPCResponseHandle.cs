using System.Collections.Generic;

/// <summary>
/// Callback that receives only the outcome of a request: the error number (0 on success) and the
/// error arguments the server sent with it.
/// </summary>
public delegate void RPCResponseHandle(int errno, List<string> args);
