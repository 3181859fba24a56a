/// <summary>
/// Chat channels of the server that the client sends to by name.
/// </summary>
public enum GAME_CHAT_CHANNEL
{
    /// <summary>
    /// Talk among the couple's guests answering the wedding questions, a group chat like the other
    /// question contests (the group's uid goes with each message).
    /// </summary>
    GAME_CHAT_MARRAY_QUESTION = 10,
}
