/// <summary>
/// Ways a master and apprentice relation is ended, as the relation request names them.
/// </summary>
public static class RemoveRelationTypeEnum
{
    /// <summary>
    /// The apprentice ends it.
    /// </summary>
    public const int SelfDistroy = 1;
}
