/// <summary>
/// Plain data holder for one server entry: zone, name, status, connection hosts, version and flags,
/// plus the logged-in role's name, level, career and icon, and other display fields for that
/// server.
/// </summary>
public class ServerInfo : LiteModelBase
{
    public int zone;
    public string name;
    public string status;
    public string gameHost;
    public string authip;
    public string messageip;
    public string pvpip;
    public string version;
    /// <summary>test server</summary>
    public bool debug;
    /// <summary>新服</summary>
    public bool isNew;
    #region 已登录角色信息
    /// <summary>角色名</summary>
    public string playerName;
    /// <summary>角色等级</summary>
    public int playerLevel;
    /// <summary>角色职业</summary>
    public int playerCareer;
    /// <summary>角色头像</summary>
    public string playerIcon;
    #endregion
    /// <summary>状态</summary>
    public string stateName;
    /// <summary>服务器类型</summary>
    public int serveType;
    /// <summary>服务器备注</summary>
    public string playerDesc;
    /// <summary>玩家ID</summary>
    public string playerUid;
}
