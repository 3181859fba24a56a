/*
 * Converts between ActionCmdModel objects and JSON-style dictionaries. It reads idx, time, id and
 * autoUnexe with the model's constructor values as fallbacks and writes the same keys back.
 */
using System;
using System.Collections.Generic;

public class ActionCmdModelJsonCfgLoader : JsonBaseCfgLoader {
    public const string c_idx = "idx";
    public const string c_time = "time";
    public const string c_id = "id";
    public const string c_autoUnexe = "autoUnexe";

    public override LiteModelBase LoadCfg(Dictionary<string, object> dict) {
        ActionCmdModel datum = new ActionCmdModel();
        datum.idx = DictTo<int>(dict, c_idx, datum.idx);
        datum.time = DictTo<float>(dict, c_time, datum.time);
        datum.id = DictTo<int>(dict, c_id, datum.id);
        // The field autoUnexecute is stored under the key autoUnexe, so LoadCfg and SaveCfg must
        // both change if that key ever does.
        datum.autoUnexecute = DictTo<bool>(dict, c_autoUnexe, datum.autoUnexecute);
        return datum;
    }

    public override Dictionary<string, object> SaveCfg(System.Object datum) {
        Dictionary<string, object> dict = new Dictionary<string, object>();
        ActionCmdModel m = datum as ActionCmdModel;
        if(m == null) { return dict; }
        dict[c_idx] = m.idx;
        dict[c_time] = m.time;
        dict[c_id] = m.id;
        dict[c_autoUnexe] = m.autoUnexecute;
        return dict;
    }
}
