/*
 * Converts a GearAnimModel to and from a dictionary under five keys: time, func and three typed
 * parameters. LoadCfg fills a new model through DictTo, passing each initial field value. SaveCfg
 * writes all five keys back, or returns an empty dictionary when the argument is not a
 * GearAnimModel.
 */
using System.Collections.Generic;

public class GearAnimModelJsonCfgLoader : JsonBaseCfgLoader
{
    public const string c_time = "time";
    public const string c_func = "func";
    public const string c_iparam = "iparam";
    public const string c_fparam = "fparam";
    public const string c_sparam = "sparam";
    public GearAnimModelJsonCfgLoader()
    {
    }

    public override LiteModelBase LoadCfg(Dictionary<string, object> dict)
    {
        GearAnimModel datum = new GearAnimModel();
        datum.time = DictTo<float>(dict, c_time, datum.time);
        datum.func = DictTo<string>(dict, c_func, datum.func);
        // The lowercase key iparam feeds the camel-case field iParam, and fparam and sparam pair
        // with their fields the same way.
        datum.iParam = DictTo<int>(dict, c_iparam, datum.iParam);
        datum.fParam = DictTo<float>(dict, c_fparam, datum.fParam);
        datum.sParam = DictTo<string>(dict, c_sparam, datum.sParam);
        return datum;
    }

    public override Dictionary<string, object> SaveCfg(object datum)
    {
        Dictionary<string, object> dict = new Dictionary<string, object>();
        GearAnimModel model = datum as GearAnimModel;
        if (model == null)
        {
            return dict;
        }
        dict[c_time] = model.time;
        dict[c_func] = model.func;
        dict[c_iparam] = model.iParam;
        dict[c_fparam] = model.fParam;
        dict[c_sparam] = model.sParam;
        return dict;
    }
}
