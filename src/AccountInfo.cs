/// <summary>用于存储账号信息</summary>
public class AccountInfo : LiteModelBase
{
    public string userName;
    public string passWord;
    /// <summary>
    /// Valid only when both name and password are non-empty.
    /// </summary>
    public bool isValid { get { return !string.IsNullOrEmpty(userName) && !string.IsNullOrEmpty(passWord); } }
}
