/// <summary>
/// Chat user-data kind; unknown is 0 and group_onekeysay is 1.
/// </summary>
public enum ChatMsgUserDataType
{
    unknown = 0,
    group_onekeysay,
}
