/// <summary>
/// Builds a CheckMapAndDistance from five ps entries: mapId as an int from entry 0, targetPos
/// parsed by ListToVector3 from the single entry 1, stopDistance as a float from entry 2, and
/// faildItemId and successItemId as ints from entries 3 and 4.
/// </summary>
public class CheckMapAndDistanceParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		CheckMapAndDistance checkMapAndDistance = new CheckMapAndDistance();
		checkMapAndDistance.mapId = ParamBaseCfgLoader.ListTo<int>(ps, 0, checkMapAndDistance.mapId);
		checkMapAndDistance.targetPos = ParamBaseCfgLoader.ListToVector3(ps, 1, checkMapAndDistance.targetPos);
		checkMapAndDistance.stopDistance = ParamBaseCfgLoader.ListTo<float>(ps, 2, checkMapAndDistance.stopDistance);
		checkMapAndDistance.faildItemId = ParamBaseCfgLoader.ListTo<int>(ps, 3, checkMapAndDistance.faildItemId);
		checkMapAndDistance.successItemId = ParamBaseCfgLoader.ListTo<int>(ps, 4, checkMapAndDistance.successItemId);
		return checkMapAndDistance;
	}
}
