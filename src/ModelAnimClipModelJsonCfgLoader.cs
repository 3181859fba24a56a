/*
 * Converts a ModelAnimClipModel to and from a dictionary with one key, animPath, read through
 * DictTo and written back directly. An argument that is not a ModelAnimClipModel saves as an empty
 * dictionary.
 */
using System.Collections.Generic;

public class ModelAnimClipModelJsonCfgLoader : JsonBaseCfgLoader
{
    public const string c_animPath = "animPath";
    public ModelAnimClipModelJsonCfgLoader()
    {
    }

    public override LiteModelBase LoadCfg(Dictionary<string, object> dict)
    {
        ModelAnimClipModel datum = new ModelAnimClipModel();
        datum.animPath = DictTo<string>(dict, c_animPath, datum.animPath);
        return datum;
    }

    public override Dictionary<string, object> SaveCfg(object datum)
    {
        Dictionary<string, object> dict = new Dictionary<string, object>();
        ModelAnimClipModel model = datum as ModelAnimClipModel;
        if (model == null)
        {
            return dict;
        }
        dict[c_animPath] = model.animPath;
        return dict;
    }
}
