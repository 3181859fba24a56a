/*
 * Holds one chat channel's config row and the client-side checks done before sending on that
 * channel. When the row loads, the consume string is parsed into a cost list. canSendMessage
 * checks the cooldown, then the cost, and shows a popup for whichever check fails. Callers must
 * call Sended after a send, because the check never records the send time itself.
 */
using System.Collections.Generic;
using UnityEngine;
[CSVModel("conf_cli_chat_channel", null)]
public class ChatChannelModel : LiteModel
{
	[ModelField("sort_weight", true, 0)]
	public long sortWeight;
	[ModelField("cooldown", true, 0)]
	public int CoolDown;
	[ModelField("consume", true, 0)]
	public string consume;
	[ModelField("main_win_format", true, 0)]
	public int mainWinFormatId;
	[ModelField("layer", true, 0)]
	public int layer;
	[ModelField("break_mask", true, 0)]
	public int breakMask;
	private List<ItemInfoModel> mConsumes;
	/// <summary>
	/// Starting at float.MinValue makes the elapsed time on the first check enormous, so the first
	/// send always passes the cooldown.
	/// </summary>
	private float mLastSendTime = float.MinValue;
	public ItemInfoModel firstConsume
	{
		get
		{
			if (this.mConsumes == null)
			{
				return null;
			}
			if (this.mConsumes.Count == 0)
			{
				return null;
			}
			return this.mConsumes[0];
		}
	}
	protected override void DoCfgLoaded()
	{
		base.DoCfgLoaded();
		// Reset on every load, so a row whose consume string becomes empty stops charging any
		// cost.
		this.mConsumes = null;
		if (!string.IsNullOrEmpty(this.consume))
		{
			this.mConsumes = new List<ItemInfoModel>();
			MathHelper.ParseItemStr(this.consume, out this.mConsumes);
		}
	}
	public bool canSendMessage
	{
		get
		{
			// CoolDown is in milliseconds. For example, with CoolDown 3000, a last send at 10.0 s
			// and now 11.2 s, elapsed is 1.2 < 3, so the hint shows CeilToInt(1.8) = 2 and false
			// is returned.
			if (this.CoolDown > 0)
			{
				bool flag = Time.unscaledTime - this.mLastSendTime > (float)this.CoolDown / 1000f;
				if (!flag)
				{
					UIDefWinService.ShowPopHintByTextId(Singleton<UIDefCfg>.instance.chatSoFastTxtId, new List<object>
					{
						Mathf.CeilToInt((float)this.CoolDown / 1000f - (Time.unscaledTime - this.mLastSendTime))
					});
					return false;
				}
			}
			if (this.mConsumes != null)
			{
				OperationResult operationResult = PackageService.CheckOperationMeetCost(this.mConsumes);
				if (!operationResult.success)
				{
					UILogicService.ShowOperationResultTips(operationResult);
					return false;
				}
			}
			return true;
		}
	}
	public void Sended()
	{
		this.mLastSendTime = Time.unscaledTime;
	}
	public bool CanBreak(ChatChannelModel other)
	{
		// True when bit `layer` is set in the other channel's breakMask. For example, layer 2
		// gives 1<<2 = 4, and breakMask 6 (binary 110) contains it.
		return other != null && ((1 << this.layer & other.breakMask) != 0);
	}
}
