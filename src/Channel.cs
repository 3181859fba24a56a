/// <summary>
/// Chat channels of messages the client adds to the chat by itself.
/// </summary>
public enum Channel
{
    /// <summary>
    /// The client's local channel (UIDefCfg.chatLocalChannelId): notices of what just happened.
    /// </summary>
    CHANNEL_RECENT = 102,
}
