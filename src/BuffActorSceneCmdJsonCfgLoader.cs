/*
 * Converts between BuffActorSceneCmd objects and JSON-style dictionaries. It reads and writes the
 * same idx, time, id and autoUnexe keys as ActionCmdModelJsonCfgLoader plus cmd and cfgId, and
 * each missing key leaves the constructor's value in place.
 */
using System;
using System.Collections.Generic;

public class BuffActorSceneCmdJsonCfgLoader : JsonBaseCfgLoader {
    public const string c_cmd = "cmd";
    public const string c_cfgId = "cfgId";
    public const string c_idx = "idx";
    public const string c_time = "time";
    public const string c_id = "id";
    public const string c_autoUnexe = "autoUnexe";

    public override LiteModelBase LoadCfg(Dictionary<string, object> dict) {
        BuffActorSceneCmd datum = new BuffActorSceneCmd();
        datum.cmd = DictTo<string>(dict, c_cmd, datum.cmd);
        datum.cfgId = DictTo<int>(dict, c_cfgId, datum.cfgId);
        datum.idx = DictTo<int>(dict, c_idx, datum.idx);
        datum.time = DictTo<float>(dict, c_time, datum.time);
        datum.id = DictTo<int>(dict, c_id, datum.id);
        datum.autoUnexecute = DictTo<bool>(dict, c_autoUnexe, datum.autoUnexecute);
        return datum;
    }

    public override Dictionary<string, object> SaveCfg(System.Object datum) {
        Dictionary<string, object> dict = new Dictionary<string, object>();
        BuffActorSceneCmd m = datum as BuffActorSceneCmd;
        // Anything that is not a BuffActorSceneCmd, including null, yields an empty dictionary,
        // which loads back as a BuffActorSceneCmd with only constructor values.
        if(m == null) { return dict; }
        dict[c_cmd] = m.cmd;
        dict[c_cfgId] = m.cfgId;
        dict[c_idx] = m.idx;
        dict[c_time] = m.time;
        dict[c_id] = m.id;
        dict[c_autoUnexe] = m.autoUnexecute;
        return dict;
    }
}
