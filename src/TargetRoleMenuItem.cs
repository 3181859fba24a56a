/*
 * One config row of the target-role menu: comma-separated classify lists for player and robot
 * targets, plus a command list. DoCfgLoaded parses them and sets each command's parent to this
 * item.
 */
using System.Collections.Generic;

[CSVModel("conf_cli_target_role_target_menu")]
public class TargetRoleMenuItem : ModelBase
{
	[ModelField("classifies")]
	public string classifies;

	[ModelField("cmds")]
	public string cmds;

	[ModelField("robot_classifies")]
	public string robotClassifies;

	private static char[] gspes = { ',' };
	List<int> mClassifies;
	List<int> mRobotClassifies;
	List<CmdBaseModel> mCmds;

	public string targetRoleUid;
	protected override void DoCfgLoaded()
	{
		base.DoCfgLoaded();

		// Empty entries are dropped, so "1,,3" gives [1, 3].
		mClassifies = classifies.SplitToList<int>(gspes,System.StringSplitOptions.RemoveEmptyEntries);
		mRobotClassifies = robotClassifies.SplitToList<int>(gspes, System.StringSplitOptions.RemoveEmptyEntries);
		mCmds = ParamCfgsLoader.LoadList<CmdBaseModel>(cmds);
		if (mCmds != null)
		{
			for (int i = 0, max = mCmds.Count; i < max; ++i)
			{
				mCmds[i].parent = this;
			}
		}
	}

	public bool ContainClassify(int c)
	{
		return mClassifies != null && mClassifies.Contains(c);
	}

	public bool RobotContainClassify(int c)
	{
		return mRobotClassifies != null && mRobotClassifies.Contains(c);
	}

	static BaseCmdExecutor gCmdExecutor;
	public void ExecuteCmds()
	{
		// The executor is static, so any item first removes the executor last started by any menu
		// item before starting its own.
		CmdService.RemoveParallelCmdExecutor(gCmdExecutor);
		gCmdExecutor = CmdService.ExecuteParallelCmds(mCmds);
	}
}
