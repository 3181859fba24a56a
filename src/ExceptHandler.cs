using UnityEngine;

/// <summary>
/// Front of the crash and bug reporter: who is playing on which channel, and breadcrumbs that go
/// into the log so a later report shows what led up to it. Nothing is reported before Init.
/// </summary>
public static class ExceptHandler
{
    public static bool inited { get; private set; }
    public static string appId { get; private set; }
    public static string userId { get; private set; }
    public static string userName { get; private set; }
    public static string channel { get; private set; }

    public static void Init(string id)
    {
        appId = id;
        inited = true;
        Debug.LogFormat("Bug reporter: app {0}", id);
    }

    public static void SetUserInfo(string uid, string name)
    {
        userId = uid;
        userName = name;
    }

    public static void SetChannel(string value)
    {
        channel = value;
    }

    public static void LeaveBreadcrumb(string crumb)
    {
        if (!inited)
            return;
        Debug.LogFormat("Breadcrumb: {0}", crumb);
    }
}
