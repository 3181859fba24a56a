/*
 * Converts between BuffChangeViewCmd objects and JSON-style dictionaries, with view as a string
 * plus the shared idx, time, id and autoUnexe keys. LoadCfg keeps constructor values for missing
 * keys, and SaveCfg writes every key back.
 */
using System;
using System.Collections.Generic;

public class BuffChangeViewCmdJsonCfgLoader : JsonBaseCfgLoader {
    public const string c_view = "view";
    public const string c_idx = "idx";
    public const string c_time = "time";
    public const string c_id = "id";
    public const string c_autoUnexe = "autoUnexe";

    public override LiteModelBase LoadCfg(Dictionary<string, object> dict) {
        BuffChangeViewCmd datum = new BuffChangeViewCmd();
        datum.view = DictTo<string>(dict, c_view, datum.view);
        datum.idx = DictTo<int>(dict, c_idx, datum.idx);
        datum.time = DictTo<float>(dict, c_time, datum.time);
        datum.id = DictTo<int>(dict, c_id, datum.id);
        datum.autoUnexecute = DictTo<bool>(dict, c_autoUnexe, datum.autoUnexecute);
        return datum;
    }

    public override Dictionary<string, object> SaveCfg(System.Object datum) {
        Dictionary<string, object> dict = new Dictionary<string, object>();
        BuffChangeViewCmd m = datum as BuffChangeViewCmd;
        // A null or mismatched argument returns an empty dictionary rather than null, so callers
        // that serialize the result never receive null from here.
        if(m == null) { return dict; }
        dict[c_view] = m.view;
        dict[c_idx] = m.idx;
        dict[c_time] = m.time;
        dict[c_id] = m.id;
        dict[c_autoUnexe] = m.autoUnexecute;
        return dict;
    }
}
