/// <summary>
/// Kinds of zone object (object type of the server's objects) that the client tests by name.
/// </summary>
public enum ObjectType
{
    Pet = 8,
}
