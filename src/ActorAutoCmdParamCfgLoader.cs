/// <summary>
/// Builds an ActorAutoCmd by converting ps entries 0 through 3 to int via ListTo, filling
/// patrolRadius, guardRadius, targetCfgId and txtId in that order; each call is also passed that
/// field's value on the new instance.
/// </summary>
public class ActorAutoCmdParamCfgLoader : ParamBaseCfgLoader
{
	public override LiteModelBase LoadCfg(string[] ps)
	{
		ActorAutoCmd actorAutoCmd = new ActorAutoCmd();
		actorAutoCmd.patrolRadius = ParamBaseCfgLoader.ListTo<int>(ps, 0, actorAutoCmd.patrolRadius);
		actorAutoCmd.guardRadius = ParamBaseCfgLoader.ListTo<int>(ps, 1, actorAutoCmd.guardRadius);
		actorAutoCmd.targetCfgId = ParamBaseCfgLoader.ListTo<int>(ps, 2, actorAutoCmd.targetCfgId);
		actorAutoCmd.txtId = ParamBaseCfgLoader.ListTo<int>(ps, 3, actorAutoCmd.txtId);
		return actorAutoCmd;
	}
}
