/*
 * Opens the centred lite info and menu window for roleUid with the given type. It does nothing for
 * the system friend uid or the local player's own uid.
 */
using UnityEngine;

//utility
/// <summary>
/// 打开摘要信息界面
/// </summary>
[ModelUniq(790)]
public class OpenLiteInfoWinCmd : CmdBaseModel
{
	[ModelFieldUniq(0)]
	public string roleUid;
    [ModelFieldUniq(1)]
    public int type;
    
	protected override void DoExecute()
	{
		base.DoExecute();
        //排除boss机器人，以及自己的信息界面查看
        if (roleUid == Singleton<UIDefCfg>.instance.systemFriendUid || roleUid == ZoneObjectService.selfUid)
        {
            return;
        }
        UIDefWinService.OpenTargetLiteInfoAndMenuWin(roleUid, type, UIWidget.Pivot.Center, null, false);
	}
}
