/// <summary>
/// One body config of the actor test scene, named by its path under the actor config folder
/// without extension, e.g. "Main/yujie_nan". The folder part is its body type; bodies of the
/// Mount and Drop folders are mounts and drop items.
/// </summary>
public class BodyCfgItem : LiteModelBase
{
    public const string cMountType = "Mount";
    public const string cDropType = "Drop";

    /// <summary>
    /// Path of the config, as given to ChangeBody.
    /// </summary>
    public string bodyCfg { get; private set; }

    /// <summary>
    /// Folder part of the path.
    /// </summary>
    public string bodyTypeName { get; private set; }

    /// <summary>
    /// File part of the path.
    /// </summary>
    public string bodyName { get; private set; }

    public bool isMount { get { return string.Equals(bodyTypeName, cMountType, System.StringComparison.OrdinalIgnoreCase); } }

    public bool isDrop { get { return string.Equals(bodyTypeName, cDropType, System.StringComparison.OrdinalIgnoreCase); } }

    public BodyCfgItem(string cfg)
    {
        bodyCfg = cfg ?? string.Empty;
        int idx = bodyCfg.LastIndexOf('/');
        bodyTypeName = idx >= 0 ? bodyCfg.Substring(0, idx) : string.Empty;
        bodyName = idx >= 0 ? bodyCfg.Substring(idx + 1) : bodyCfg;
    }
}
