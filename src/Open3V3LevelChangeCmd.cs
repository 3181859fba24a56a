/*
 * Reads the icon, break award and description id from the 3v3 level model for curLevel. It then
 * opens one of two windows, chosen by whether isUp is non-zero, and passes a comma-joined argument
 * string. Nothing opens if the model is missing.
 */
using UnityEngine;
//utility
/// <summary>
/// 伪造3v3转职变更界面
/// (OpenWindow表格中用的9020010, 9020012)
/// cmdArgs1 : 是否升级, 图标名, 奖励id, 文本id
/// </summary>
[ModelUniq(783)]
public class Open3V3LevelChangeCmd : CmdBaseModel
{
	[ModelFieldUniq(0)]
	public int isUp;
	
	[ModelFieldUniq(1)]
	public int curLevel;

    string iconStr;
    string awardStr;

	protected override void DoExecute()
	{
        base.DoExecute();
        var model = SetService.gPvp3v3LevelModelSet.FindElseCreateModel(curLevel, curLevel);
        if (model == null)
        {
            return ;
        }

        iconStr = model.icon;
        awardStr = model.breakAward;

		var intent = new Intent(null, isUp != 0 ? 9020010 : 9020012);
        // Example: isUp 1, icon "a", award "b" and descId 5 give "1,a,b,5".
        string arg = isUp + "," + iconStr + "," + awardStr+','+model.descId;

		intent.cmdArgs1 = arg;
		UIService.OpenWindow(intent);
	}
}
