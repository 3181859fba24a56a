/*
 * Asks the server to reduce the PK value and reports the reply's errno through GsCallBack. On
 * success, it shows a hint and transfers the player using the default transfer id of the map named
 * in the reply.
 */
using Sproto;
using GameSprotoType;

//utility
/// <summary>
/// 扣除pk值
/// </summary>
[ModelUniq(794)]
public class QuestDelPKValueCmd : QuestWaitBaseCmd
{
	private MapTransferModel mTransfer;
	
	protected override void DoExecute()
	{
		base.DoExecute();
		
		GameFacade.QuestDelPKValue( rsp => 
		{
			var rspData = rsp as game_c2s_req_del_pk_val.response;
			GsCallBack((int)rspData.errno);
			if(rspData.errno == 0)
			{
				UIDefWinService.ShowPopHint(490060);
				int transId = CfgService.gMapModelBaseCSVCfgLoader.GetdefTransIdById((int)rspData.map_id);
				mTransfer = SetService.FindElseCreateMapTransferModel(transId, transId);
				// transFailed is reset before Trans, so an earlier failure on the same shared
				// model does not carry over.
				mTransfer.transFailed = false;
				mTransfer.Trans();
			}
		});
	}
}
