/*
 * Holds inspector debug switches for first-launch display, design language and web notices; Init
 * resets the static instance to null.
 */
using UnityEngine;

public class AppDebugSetting : MonoBehaviour
{
    public bool showFirstLaunchGame;
    public SystemLanguage designLanguage = SystemLanguage.ChineseSimplified;
    public bool disableWebNotice = true;
    public static AppDebugSetting instance { get; private set; }

    public static void Init()
    {
        instance = null;
    }
}
