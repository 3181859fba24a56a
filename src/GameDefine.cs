/// <summary>
/// Fixed ids of sheet rows that windows use by default: goto commands of buttons, colors and
/// static texts.
/// </summary>
public class GameDefine
{
    /// <summary>
    /// Goto ids run by buttons.
    /// </summary>
    public enum eBtnGotoId
    {
        GANG_GANG_LIST_WIN = 100103,
        /// <summary>
        /// Into the guild's own window, once the player is in a guild.
        /// </summary>
        GANG_GANG_PLATFORM = 100104,
    }

    /// <summary>
    /// Ids of the color sheet.
    /// </summary>
    public enum eColorDefId
    {
        Green = 17,
        Red = 25,
    }

    /// <summary>
    /// Ids of the text sheet.
    /// </summary>
    public enum eStaticTextId
    {
        TEXT_GANG_MAX_BUILD_LEVEL = 290410,
        TEXT_GANG_NEXT_LV_DESC = 290411,
        TEXT_GANG_JOB_UP_BUILD_ERROR = 290412,
        TEXT_GANG_UP_BUILD_LACK_MONEY = 290413,
        TEXT_GANG_UP_BUILD_LACK_LV = 290414,
        TEXT_GANG_UP_BUILD_LV_CONFIRM = 290415,
        TEXT_GANG_UP_BUILD_LV_SUCCESS = 290416,
    }
}
