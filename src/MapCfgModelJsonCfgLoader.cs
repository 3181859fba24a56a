/*
 * Converts a MapCfgModel to and from a dictionary holding a default wave number and a list of
 * waves. Each wave is handed to JsonCfgsLoader under the name map_cfg_wave, in both LoadList and
 * SaveList.
 */
using System.Collections.Generic;

public class MapCfgModelJsonCfgLoader : JsonBaseCfgLoader
{
    public const string c_defwave = "defwave";
    public const string c_waves = "waves";
    public MapCfgModelJsonCfgLoader()
    {
    }

    public override LiteModelBase LoadCfg(Dictionary<string, object> dict)
    {
        MapCfgModel datum = new MapCfgModel();
        datum.defwave = DictTo<int>(dict, c_defwave, datum.defwave);
        // The waves list is loaded only when the key exists; otherwise the field keeps the value
        // MapCfgModel was constructed with.
        if (dict.ContainsKey(c_waves))
        {
            datum.waves = JsonCfgsLoader.LoadList<MapCfgWaveModel>(dict[c_waves] as System.Collections.Generic.List<object>, "map_cfg_wave");
        }
        return datum;
    }

    public override Dictionary<string, object> SaveCfg(object datum)
    {
        Dictionary<string, object> dict = new Dictionary<string, object>();
        MapCfgModel model = datum as MapCfgModel;
        if (model == null)
        {
            return dict;
        }
        dict[c_defwave] = model.defwave;
        dict[c_waves] = JsonCfgsLoader.SaveList(model.waves, "map_cfg_wave");
        return dict;
    }
}
