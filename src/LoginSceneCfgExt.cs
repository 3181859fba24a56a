using UnityEngine;

/// <summary>
/// 登录场景扩展配置
/// </summary>
public class LoginSceneCfgExt : LoginSceneCfg
{
}
