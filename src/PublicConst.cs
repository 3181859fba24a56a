/// <summary>
/// Values the server and client share.
/// </summary>
public class PublicConst
{
    /// <summary>
    /// Kinds of the message box the server asks the client to show (msg_box_type).
    /// </summary>
    public enum MsgBoxType
    {
        /// <summary>
        /// Offer to add the team leader as a friend.
        /// </summary>
        AddGroupLeader = 1,
        /// <summary>
        /// A member asks to become the team leader.
        /// </summary>
        ApplyForLeader = 2,
    }
}
