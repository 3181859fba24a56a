/*
 * Creates an empty CinemaActorModel on load without reading the dictionary, and saves any argument
 * as an empty dictionary, since no keys are defined.
 */
using System.Collections.Generic;

public class CinemaActorModelJsonCfgLoader : JsonBaseCfgLoader
{
	public CinemaActorModelJsonCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(Dictionary<string, object> dict)
	{
		CinemaActorModel datum = new CinemaActorModel();

		return datum;
	}

	public override Dictionary<string, object> SaveCfg(object datum)
	{
		Dictionary<string, object> dict = new Dictionary<string, object>();
		CinemaActorModel t = datum as CinemaActorModel;
		if (t == null)
		{
			return dict;
		}

		return dict;
	}
}
