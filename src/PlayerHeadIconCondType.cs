/// <summary>
/// Kinds of unlock condition of a head icon (type of the head condition sheet).
/// </summary>
public enum PlayerHeadIconCondType
{
    /// <summary>
    /// Finish a reach event (reach_id).
    /// </summary>
    reach = 1,
    /// <summary>
    /// Pay items (consume_item_list).
    /// </summary>
    item = 2,
}
