/*
 * Converts a MapCfgWaveModel to and from a dictionary holding a delay and a list of wave objects.
 * Each object is loaded and saved through JsonCfgsLoader under the name map_cfg_wave_object, one
 * level below map_cfg_wave.
 */
using System.Collections.Generic;

public class MapCfgWaveModelJsonCfgLoader : JsonBaseCfgLoader
{
    public const string c_delay = "delay";
    public const string c_objects = "objects";
    public MapCfgWaveModelJsonCfgLoader()
    {
    }

    public override LiteModelBase LoadCfg(Dictionary<string, object> dict)
    {
        MapCfgWaveModel datum = new MapCfgWaveModel();
        datum.delay = DictTo<float>(dict, c_delay, datum.delay);
        if (dict.ContainsKey(c_objects))
        {
            datum.objects = JsonCfgsLoader.LoadList<MapCfgWaveObjectModel>(dict[c_objects] as System.Collections.Generic.List<object>, "map_cfg_wave_object");
        }
        return datum;
    }

    public override Dictionary<string, object> SaveCfg(object datum)
    {
        Dictionary<string, object> dict = new Dictionary<string, object>();
        MapCfgWaveModel model = datum as MapCfgWaveModel;
        if (model == null)
        {
            return dict;
        }
        dict[c_delay] = model.delay;
        // The name map_cfg_wave_object matches the one in LoadCfg, so saved objects load back as
        // MapCfgWaveObjectModel.
        dict[c_objects] = JsonCfgsLoader.SaveList(model.objects, "map_cfg_wave_object");
        return dict;
    }
}
