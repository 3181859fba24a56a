using Sproto;

/// <summary>
/// Turns a message the server pushes (a request from the server, tag naming it) into the matching
/// push event.
/// </summary>
public delegate void Request2Event(long session, int tag, SprotoTypeBase request);
