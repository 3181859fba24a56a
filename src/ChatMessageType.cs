/// <summary>
/// Chat channels of the question contest.
/// </summary>
public enum ChatMessageType
{
    /// <summary>
    /// Talk among the players of one question group (the group's uid goes with each message).
    /// </summary>
    questionChat = 10,
}
