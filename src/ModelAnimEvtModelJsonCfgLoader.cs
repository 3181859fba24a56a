/*
 * Converts a ModelAnimEvtModel to and from a dictionary holding a time, a function name, three
 * typed parameters and a nested command. The scalars go through DictTo. The nested command is
 * loaded as a CmdBaseModel and saved through JsonCfgsLoader, with the same name argument on both
 * sides.
 */
using System.Collections.Generic;

public class ModelAnimEvtModelJsonCfgLoader : JsonBaseCfgLoader
{
    public const string c_time = "time";
    public const string c_func = "func";
    public const string c_iparam = "iparam";
    public const string c_fparam = "fparam";
    public const string c_sparam = "sparam";
    public const string c_oparam = "oparam";
    public ModelAnimEvtModelJsonCfgLoader()
    {
    }

    public override LiteModelBase LoadCfg(Dictionary<string, object> dict)
    {
        ModelAnimEvtModel datum = new ModelAnimEvtModel();
        datum.time = DictTo<float>(dict, c_time, datum.time);
        datum.func = DictTo<string>(dict, c_func, datum.func);
        datum.iParam = DictTo<int>(dict, c_iparam, datum.iParam);
        datum.fParam = DictTo<float>(dict, c_fparam, datum.fParam);
        datum.sParam = DictTo<string>(dict, c_sparam, datum.sParam);
        // The oparam key fills the field cmdParam. Without the key, cmdParam stays as constructed.
        if (dict.ContainsKey(c_oparam))
        {
            datum.cmdParam = JsonCfgsLoader.Load<CmdBaseModel>(dict[c_oparam] as System.Collections.Generic.Dictionary<string, object>, string.Empty);
        }
        return datum;
    }

    public override Dictionary<string, object> SaveCfg(object datum)
    {
        Dictionary<string, object> dict = new Dictionary<string, object>();
        ModelAnimEvtModel model = datum as ModelAnimEvtModel;
        if (model == null)
        {
            return dict;
        }
        dict[c_time] = model.time;
        dict[c_func] = model.func;
        dict[c_iparam] = model.iParam;
        dict[c_fparam] = model.fParam;
        dict[c_sparam] = model.sParam;
        // The name argument here is the same one LoadCfg passes when reading oparam back.
        dict[c_oparam] = JsonCfgsLoader.Save(model.cmdParam, string.Empty);
        return dict;
    }
}
