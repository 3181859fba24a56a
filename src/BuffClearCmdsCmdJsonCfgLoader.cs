/*
 * Converts between BuffClearCmdsCmd objects and JSON-style dictionaries. The flags reset and
 * breakSkill and the cfgId are stored next to the shared idx, time, id and autoUnexe keys. LoadCfg
 * starts from a new object, so each absent key keeps the constructor's value, and SaveCfg writes
 * all seven keys.
 */
using System;
using System.Collections.Generic;

public class BuffClearCmdsCmdJsonCfgLoader : JsonBaseCfgLoader {
    public const string c_reset = "reset";
    public const string c_breakSkill = "breakSkill";
    public const string c_cfgId = "cfgId";
    public const string c_idx = "idx";
    public const string c_time = "time";
    public const string c_id = "id";
    public const string c_autoUnexe = "autoUnexe";

    public override LiteModelBase LoadCfg(Dictionary<string, object> dict) {
        BuffClearCmdsCmd datum = new BuffClearCmdsCmd();
        // Both flags fall back to their current values through DictTo, so a dictionary without
        // reset leaves reset as the constructor set it rather than forcing false.
        datum.reset = DictTo<bool>(dict, c_reset, datum.reset);
        datum.breakSkill = DictTo<bool>(dict, c_breakSkill, datum.breakSkill);
        datum.cfgId = DictTo<int>(dict, c_cfgId, datum.cfgId);
        datum.idx = DictTo<int>(dict, c_idx, datum.idx);
        datum.time = DictTo<float>(dict, c_time, datum.time);
        datum.id = DictTo<int>(dict, c_id, datum.id);
        datum.autoUnexecute = DictTo<bool>(dict, c_autoUnexe, datum.autoUnexecute);
        return datum;
    }

    public override Dictionary<string, object> SaveCfg(System.Object datum) {
        Dictionary<string, object> dict = new Dictionary<string, object>();
        BuffClearCmdsCmd m = datum as BuffClearCmdsCmd;
        if(m == null) { return dict; }
        dict[c_reset] = m.reset;
        dict[c_breakSkill] = m.breakSkill;
        dict[c_cfgId] = m.cfgId;
        dict[c_idx] = m.idx;
        dict[c_time] = m.time;
        dict[c_id] = m.id;
        dict[c_autoUnexe] = m.autoUnexecute;
        return dict;
    }
}
