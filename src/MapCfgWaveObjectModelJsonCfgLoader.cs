/*
 * Converts a MapCfgWaveObjectModel to and from a dictionary holding a position, an index and a
 * camp number. The integers go through DictTo, while the position uses the dedicated Vector3
 * helpers.
 */
using System.Collections.Generic;

public class MapCfgWaveObjectModelJsonCfgLoader : JsonBaseCfgLoader
{
    public const string c_pos = "pos";
    public const string c_index = "index";
    public const string c_camp = "camp";
    public MapCfgWaveObjectModelJsonCfgLoader()
    {
    }

    public override LiteModelBase LoadCfg(Dictionary<string, object> dict)
    {
        MapCfgWaveObjectModel datum = new MapCfgWaveObjectModel();
        datum.pos = DictToVector3(dict, c_pos, datum.pos);
        datum.index = DictTo<int>(dict, c_index, datum.index);
        datum.camp = DictTo<int>(dict, c_camp, datum.camp);
        return datum;
    }

    public override Dictionary<string, object> SaveCfg(object datum)
    {
        Dictionary<string, object> dict = new Dictionary<string, object>();
        MapCfgWaveObjectModel model = datum as MapCfgWaveObjectModel;
        if (model == null)
        {
            return dict;
        }
        // The position is written with Vector3ToJson and read with DictToVector3, so the two
        // helpers must agree on the stored layout.
        dict[c_pos] = Vector3ToJson(model.pos);
        dict[c_index] = model.index;
        dict[c_camp] = model.camp;
        return dict;
    }
}
