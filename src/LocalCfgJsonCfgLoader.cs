/*
 * Converts a LocalCfg to and from a dictionary holding two flags, a current account, a list of
 * past accounts and a list of server ids. The flags go through DictTo. The accounts are delegated
 * to JsonCfgsLoader's Load/LoadList and Save/SaveList under the name account_cfg. The server ids
 * use LoadSampleList<int> and ListToJson.
 */
using System.Collections.Generic;

public class LocalCfgJsonCfgLoader : JsonBaseCfgLoader
{
    public const string c_auto_auth = "auto_auth";
    public const string c_remember_pwd = "remember_pwd";
    public const string c_curr_account = "curr_account";
    public const string c_his_account = "his_account";
    public const string c_his_logined_servers = "his_logined_servers";
    public LocalCfgJsonCfgLoader()
    {
    }

    public override LiteModelBase LoadCfg(Dictionary<string, object> dict)
    {
        LocalCfg datum = new LocalCfg();
        datum.autoAuth = DictTo<bool>(dict, c_auto_auth, datum.autoAuth);
        datum.rememberPwd = DictTo<bool>(dict, c_remember_pwd, datum.rememberPwd);
        // Nested values are read only when their key exists, so a dictionary without curr_account
        // leaves the constructor's currAccount in place.
        if (dict.ContainsKey(c_curr_account))
        {
            datum.currAccount = JsonCfgsLoader.Load<AccountCfg>(dict[c_curr_account] as System.Collections.Generic.Dictionary<string, object>, "account_cfg");
        }
        if (dict.ContainsKey(c_his_account))
        {
            datum.hisAccount = JsonCfgsLoader.LoadList<AccountCfg>(dict[c_his_account] as System.Collections.Generic.List<object>, "account_cfg");
        }
        if (dict.ContainsKey(c_his_logined_servers))
        {
            datum.hisLoginedServers = JsonCfgsLoader.LoadSampleList<int>(dict[c_his_logined_servers] as System.Collections.Generic.List<object>);
        }
        return datum;
    }

    public override Dictionary<string, object> SaveCfg(object datum)
    {
        Dictionary<string, object> dict = new Dictionary<string, object>();
        LocalCfg model = datum as LocalCfg;
        if (model == null)
        {
            return dict;
        }
        dict[c_auto_auth] = model.autoAuth;
        dict[c_remember_pwd] = model.rememberPwd;
        // The name account_cfg passed here for both account fields matches the one used in LoadCfg
        // and must stay identical to it.
        dict[c_curr_account] = JsonCfgsLoader.Save(model.currAccount, "account_cfg");
        dict[c_his_account] = JsonCfgsLoader.SaveList(model.hisAccount, "account_cfg");
        dict[c_his_logined_servers] = ListToJson(model.hisLoginedServers);
        return dict;
    }
}
