using Sproto;

/// <summary>
/// Turns the reply to a request (or its timeout, with a null response) into the matching response
/// event; tag names the request and userdata is what the request was sent with.
/// </summary>
public delegate void Response2Event(bool timeout, int tag, SprotoTypeBase response, object userdata);
