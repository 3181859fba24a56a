/*
 * Converts a BuffResponeMoveAndIdleCmd to and from a dictionary. It covers three booleans for
 * move, idle and turn plus the shared idx, time, id and autoUnexe entries, with matching keys on
 * both sides.
 */
using System.Collections.Generic;

public class BuffResponeMoveAndIdleCmdJsonCfgLoader : JsonBaseCfgLoader
{
	public const string c_move = "move";
	public const string c_idle = "idle";
	public const string c_turn = "turn";
	public const string c_idx = "idx";
	public const string c_time = "time";
	public const string c_id = "id";
	public const string c_autoUnexe = "autoUnexe";

	public BuffResponeMoveAndIdleCmdJsonCfgLoader()
	{
	}

	public override LiteModelBase LoadCfg(Dictionary<string, object> dict)
	{
		BuffResponeMoveAndIdleCmd datum = new BuffResponeMoveAndIdleCmd();
		// All three flags are read as bool. Their values from the new object are passed as
		// DictTo's third argument.
		datum.move = DictTo<bool>(dict, c_move, datum.move);
		datum.idle = DictTo<bool>(dict, c_idle, datum.idle);
		datum.turn = DictTo<bool>(dict, c_turn, datum.turn);
		datum.idx = DictTo<int>(dict, c_idx, datum.idx);
		datum.time = DictTo<float>(dict, c_time, datum.time);
		datum.id = DictTo<int>(dict, c_id, datum.id);
		datum.autoUnexecute = DictTo<bool>(dict, c_autoUnexe, datum.autoUnexecute);

		return datum;
	}

	public override Dictionary<string, object> SaveCfg(object datum)
	{
		Dictionary<string, object> dict = new Dictionary<string, object>();
		// A null argument or a wrong type gives back an empty dictionary.
		BuffResponeMoveAndIdleCmd t = datum as BuffResponeMoveAndIdleCmd;
		if (t == null)
		{
			return dict;
		}
		dict[c_move] = t.move;
		dict[c_idle] = t.idle;
		dict[c_turn] = t.turn;
		dict[c_idx] = t.idx;
		dict[c_time] = t.time;
		dict[c_id] = t.id;
		dict[c_autoUnexe] = t.autoUnexecute;

		return dict;
	}
}
