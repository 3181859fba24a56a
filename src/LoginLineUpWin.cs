/*
 * Shows the player's login queue position and remaining wait, then polls the server for fresh
 * values until a queue result, a kick, cancellation, closing or disabling ends it. OnOpen reads
 * the starting position and seconds from the intent, fills both labels and starts the polling
 * coroutine by name. Every stop path calls StopCoroutine with that same name. The kick handler
 * stays attached from Awake to DoOnDestroy, while the queue-result handler is attached on each
 * OnOpen.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using GameS2CSprotoType;
using GameSprotoType;

public class LoginLineUpWin : WindowModel
{
	[SerializeField]
	private int descTextID = 100040;
	[SerializeField]
	private int timeID = 100041;

	private int posId;
	private long leftTime;
	public LabelModel descLab;
	public LabelModel timeLab;

	/// <summary>
	/// Number of time units FormateTime emits; the default 1 gives a single unit such as "2天" or
	/// "5分钟".
	/// </summary>
	[SerializeField]
	private int length = 1;
	[SerializeField]
	private bool shortF = true;
	[SerializeField]
	private WaitForSeconds watiTime = new WaitForSeconds(5.0f);
	private string leftTimeStr = string.Empty;

	protected override void Awake()
	{
		base.Awake();
		EventService.GSPushEvents.OnKickRole += OnKickRole;
	}

	private void OnOpen()
	{
		posId = intent.GetValue<int>("posId", 0);
		leftTime = intent.GetValue<long>("time", 0L);
		SetLabelData(descLab, descTextID, new List<object>(){posId});

		leftTimeStr = FormateTime(leftTime);
		SetLabelData(timeLab, timeID, new List<object>(){leftTimeStr});

		StartCoroutine("QuestLineUpInfo");
		// Removing before adding keeps a repeated OnOpen from attaching the handler twice.
		EventService.GSPushEvents.OnQueueResult -= OnCanEnterGame;
		EventService.GSPushEvents.OnQueueResult += OnCanEnterGame;
	}

	private IEnumerator QuestLineUpInfo()
	{
		while(true)
		{
			// The request is sent without waiting for its reply, so the loop keeps its fixed pace;
			// a reply with non-zero errno leaves the labels unchanged.
			GameFacade.QuestLineUpInfo(rsp => 
			{
				game_c2s_get_queue_info.response response = (game_c2s_get_queue_info.response)rsp;
				if (response.errno.Equals (0L))
				{
					SetLabelData(descLab, descTextID, new List<object>(){response.pos});
					// Clamping to 60 keeps at least one whole minute, so with the default length
					// this label never gets an empty string.
					leftTimeStr = FormateTime(response.left_time >= 60L ? response.left_time : 60L);
					SetLabelData(timeLab, timeID, new List<object>(){leftTimeStr});
				}
			});
			yield return watiTime;
		}
	}


	private void OnClose()
	{
		// StopCoroutine with a string only stops coroutines started by that name, and this one is
		// started by that name.
		StopCoroutine("QuestLineUpInfo");
		EventService.GSPushEvents.OnQueueResult -= OnCanEnterGame;
	}

	private void OnDisable()
	{
		StopCoroutine("QuestLineUpInfo");
		EventService.GSPushEvents.OnQueueResult -= OnCanEnterGame;
	}

	protected override void DoOnDestroy()
	{
		base.DoOnDestroy();
		StopCoroutine("QuestLineUpInfo");
		EventService.GSPushEvents.OnQueueResult -= OnCanEnterGame;
		EventService.GSPushEvents.OnKickRole -= OnKickRole;
	}

	void OnClickCancelBtn(ButtonModel btn)
	{
		StopCoroutine("QuestLineUpInfo");
		GameFacade.ChangeState(GameFacadeState.nil);
		GameFacade.QuestCancelServeQueue(null);
		UIService.CloseWindow(this);
	}

	void OnCanEnterGame(game_s2c_queue_result.request response)
	{
		GameStateService.account.SaveLastAddr();
		EventService.NotifySucceed(EventService.ASResponseEvents.OnEnterServSucceedEvt);
		StopCoroutine("QuestLineUpInfo");
		UIService.CloseWindow(this);
	}

	private void OnKickRole(game_s2c_kick_role.request rsp)
	{
		StopCoroutine("QuestLineUpInfo");
		GameFacade.ChangeState(GameFacadeState.nil);
		UIService.CloseWindow(this);
	}

	/// <summary>
	/// Splits seconds into days, hours and minutes and appends up to length units, skipping leading
	/// zero units; seconds are dropped, and negative input returns an empty string. With length 1,
	/// 3700 gives hours 1 and minutes 1, so the result is "1小时"; 59 gives an empty string.
	/// </summary>
	private	string	FormateTime(long seconds)
	{
		string result = string.Empty;
		long needSeconds = seconds;
		if(needSeconds >= 0)
		{
			int times = 0;
			int days = (int)(needSeconds / (3600 * 24));   
			int rest = (int)(needSeconds % (3600 * 24));
			int hours = rest / 3600;
			int minutes = rest % 3600 / 60;
			int second = rest % 60;
			
			if (days > 0 || length - times > 3)
			{
				result = days + "天";
				times++;
			}
			if (times < length)
			{
				if (hours > 0 || times > 0 || length - times > 2)
				{
					result = result + hours + "小时";
					times++;
				}
			}
			if (times < length)
			{
				if (minutes > 0 || times > 0 || length - times > 1)
				{
					result = result + minutes.ToString () + "分钟";
					times++;
				}
			}
		}
		return result;
	}
}
