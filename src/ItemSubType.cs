/// <summary>
/// Item sub types (sub_type of the item sheet) that are looked up by name.
/// </summary>
public enum ItemSubType
{
    /// <summary>
    /// Items that give a pet experience.
    /// </summary>
    ItemSubType_LevelUp = 5,
}
