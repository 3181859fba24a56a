using Sproto;

/// <summary>
/// Callback for the reply to one game server request; it receives the response message, which the
/// caller casts to the response type of the request it sent.
/// </summary>
public delegate void RequestResponseHandler(SprotoTypeBase response);
