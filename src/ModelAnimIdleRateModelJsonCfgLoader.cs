/*
 * Converts a ModelAnimIdleRateModel to and from a dictionary holding a name, a rate, and the lower
 * and upper interval bounds. LoadCfg reads each key through DictTo with the fresh model's value as
 * the third argument. SaveCfg writes all four keys, or returns an empty dictionary for other
 * argument types.
 */
using System.Collections.Generic;

public class ModelAnimIdleRateModelJsonCfgLoader : JsonBaseCfgLoader
{
	public const string c_name = "name";
	public const string c_rate = "rate";
	public const string c_interval_min = "interval_min";
	public const string c_interval_max = "interval_max";
	public ModelAnimIdleRateModelJsonCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(Dictionary<string, object> dict)
	{
		ModelAnimIdleRateModel datum = new ModelAnimIdleRateModel();
		datum.name = DictTo<string>(dict, c_name, datum.name);
		datum.rate = DictTo<float>(dict, c_rate, datum.rate);
		// Nothing here checks that intervalMin is no greater than intervalMax or bounds rate; the
		// values are copied exactly as found.
		datum.intervalMin = DictTo<float>(dict, c_interval_min, datum.intervalMin);
		datum.intervalMax = DictTo<float>(dict, c_interval_max, datum.intervalMax);
		return datum;
	}

	public override Dictionary<string, object> SaveCfg(object datum)
	{
		Dictionary<string, object> dict = new Dictionary<string, object>();
		ModelAnimIdleRateModel model = datum as ModelAnimIdleRateModel;
		if (model == null)
		{
			return dict;
		}
		dict[c_name] = model.name;
		dict[c_rate] = model.rate;
		dict[c_interval_min] = model.intervalMin;
		dict[c_interval_max] = model.intervalMax;
		return dict;
	}
}
