/// <summary>
/// Predicate-style callback that takes one value of T and returns a bool.
/// </summary>
public delegate bool EvtAction<T>(T obj);
