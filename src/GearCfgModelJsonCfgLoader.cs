/*
 * Gives GearCfgModel a loader that maps no fields. LoadCfg ignores the dictionary and returns a
 * new model, and SaveCfg returns an empty dictionary whether or not the argument is a
 * GearCfgModel.
 */
using System.Collections.Generic;

public class GearCfgModelJsonCfgLoader : JsonBaseCfgLoader
{
    public GearCfgModelJsonCfgLoader()
    {
    }

    public override LiteModelBase LoadCfg(Dictionary<string, object> dict)
    {
        GearCfgModel datum = new GearCfgModel();
        return datum;
    }

    public override Dictionary<string, object> SaveCfg(object datum)
    {
        Dictionary<string, object> dict = new Dictionary<string, object>();
        GearCfgModel model = datum as GearCfgModel;
        if (model == null)
        {
            return dict;
        }
        return dict;
    }
}
