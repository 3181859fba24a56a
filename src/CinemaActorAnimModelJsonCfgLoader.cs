/*
 * Converts a CinemaActorAnimModel to and from a dictionary. It stores a float time, a func string
 * and three typed parameters (int, float and string), with identical keys on both sides.
 */
using System.Collections.Generic;

public class CinemaActorAnimModelJsonCfgLoader : JsonBaseCfgLoader
{
	public const string c_time = "time";
	public const string c_func = "func";
	public const string c_iparam = "iparam";
	public const string c_fparam = "fparam";
	public const string c_sparam = "sparam";

	public CinemaActorAnimModelJsonCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(Dictionary<string, object> dict)
	{
		CinemaActorAnimModel datum = new CinemaActorAnimModel();
		datum.time = DictTo<float>(dict, c_time, datum.time);
		datum.func = DictTo<string>(dict, c_func, datum.func);
		// The lowercase keys iparam, fparam and sparam map to the camel-case fields iParam, fParam
		// and sParam.
		datum.iParam = DictTo<int>(dict, c_iparam, datum.iParam);
		datum.fParam = DictTo<float>(dict, c_fparam, datum.fParam);
		datum.sParam = DictTo<string>(dict, c_sparam, datum.sParam);

		return datum;
	}

	public override Dictionary<string, object> SaveCfg(object datum)
	{
		Dictionary<string, object> dict = new Dictionary<string, object>();
		CinemaActorAnimModel t = datum as CinemaActorAnimModel;
		if (t == null)
		{
			return dict;
		}
		dict[c_time] = t.time;
		dict[c_func] = t.func;
		dict[c_iparam] = t.iParam;
		dict[c_fparam] = t.fParam;
		dict[c_sparam] = t.sParam;

		return dict;
	}
}
