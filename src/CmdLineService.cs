/*
 * Registers an "ac" command-line handler in Awake that fills the static account id, password, zone
 * id and player index, which other code reads once startup has run.
 */
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.UI;


public class CmdLineService : Singleton<CmdLineService>
{
    public static string accountId = string.Empty;
    public static string accountPw = string.Empty;
    public static int zoneId = -1;
    public static int selPlayerIndex = -1;
    public static bool hasAccountInfo;

    void Awake()
    {
        CmdLine.AddCmd("ac", (cp) => {

            if (cp.isEmpty)
                return;

            accountId = cp.To<string>(0, null);
            accountPw = cp.To<string>(1, null);
            zoneId = cp.To(2, zoneId);
            selPlayerIndex = cp.To(3, selPlayerIndex);
            // True only when both the id and the password are non-empty, whatever the zone and
            // index values are.
            hasAccountInfo = !string.IsNullOrEmpty(accountId) && !string.IsNullOrEmpty(accountPw);
            Debug.Log(string.Format("account: {0} {1} {2} {3}", accountId, "***", zoneId, selPlayerIndex));
        });
    }
}
