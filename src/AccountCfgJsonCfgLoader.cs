/*
 * Converts between AccountCfg objects and string-keyed dictionaries shaped like decoded JSON
 * objects. LoadCfg builds a fresh AccountCfg and fills each field from its key, using the field's
 * constructor value as the fallback. SaveCfg writes the same four keys back, so the two methods
 * must stay in step.
 */
using System;
using System.Collections.Generic;

public class AccountCfgJsonCfgLoader : JsonBaseCfgLoader {
    public const string c_acc_id = "acc_id";
    public const string c_acc_pw = "acc_pw";
    public const string c_token = "token";
    public const string c_server_addr = "server_addr";

    public override LiteModelBase LoadCfg(Dictionary<string, object> dict) {
        AccountCfg datum = new AccountCfg();
        datum.accId = DictTo<string>(dict, c_acc_id, datum.accId);
        datum.accPw = DictTo<string>(dict, c_acc_pw, datum.accPw);
        datum.token = DictTo<string>(dict, c_token, datum.token);
        datum.serverAddr = DictTo<int>(dict, c_server_addr, datum.serverAddr);
        return datum;
    }

    public override Dictionary<string, object> SaveCfg(System.Object datum) {
        Dictionary<string, object> dict = new Dictionary<string, object>();
        AccountCfg m = datum as AccountCfg;
        // A null or non-AccountCfg argument gives an empty dictionary, not null.
        if(m == null) { return dict; }
        dict[c_acc_id] = m.accId;
        dict[c_acc_pw] = m.accPw;
        dict[c_token] = m.token;
        dict[c_server_addr] = m.serverAddr;
        return dict;
    }
}
