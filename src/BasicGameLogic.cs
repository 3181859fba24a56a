/*
 * Connects game-server messages to the client's services. The constructor subscribes to response
 * events (replies to the client's own requests) and to push events (messages the server sends on
 * its own), and each handler passes its payload to the matching mount, appearance, task, mail,
 * chat, skill, friend or group service. Once the game server is entered, a reconnect token is
 * fetched and kept, with its expiry, in static properties. Server error numbers go through
 * ProcDefError, where code 21 opens a confirm window that sends the player back to server
 * selection or to login. Handlers are added with +=, so each new instance subscribes another full
 * set.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using GameS2CSprotoType;
using GameSprotoType;

public class BasicGameLogic
{
	/// <summary>
	/// Installs response handlers first, then push handlers; nothing here ever unsubscribes them.
	/// </summary>
	public BasicGameLogic()
	{
		this.InstallResponseHandle();
		this.InstallRequestHandle();
	}

	private void InstallResponseHandle()
	{
		EventService.GSResponseEvents.OnMountUnlockResponseEvt += delegate(game_c2s_mount_unlock.response rsp)
		{
			MountService.UpdateModel(rsp.mount);
			// Raises the change notice only after the model is updated, so listeners read the
			// unlocked mount.
			SetService.gPlayerMountModelSet.NotifyDataChange();
		};
		EventService.GSResponseEvents.OnMountTakeoffSucceedEvt += delegate()
		{
			MountService.TakeOffBySer();
		};
		EventService.GSResponseEvents.OnFashionUnlockResponseEvt += delegate(game_c2s_fashion_unlock.response rsp)
		{
			ApperanceService.fashionSystem.UpdateModel(rsp.fashion);
		};
		EventService.GSResponseEvents.OnFashionExtendResponseEvt += delegate(game_c2s_fashion_extend.response rsp)
		{
			ApperanceService.fashionSystem.UpdateModel(rsp.fashion);
		};
		EventService.GSResponseEvents.OnFashionTakeoffResponseEvt += delegate(game_c2s_fashion_takeoff.response rsp)
		{
			// Applies the takeoff when the errno field is absent or zero. A response with no
			// current fashion passes id 0, and the response's classify is passed along with it.
			if (!rsp.HasErrno || rsp.errno == 0L)
			{
				ApperanceService.fashionSystem.TakeOnBySer((!rsp.HasCur_fashion) ? 0 : ((int)rsp.cur_fashion.fashion_id), (int)rsp.classify);
			}
		};
		EventService.GSResponseEvents.OnFashionTakeonResponseEvt += delegate(game_c2s_fashion_takeon.response rsp)
		{
			// Take-on always passes classify 0, unlike the takeoff path, which passes the classify
			// from the response.
			ApperanceService.fashionSystem.TakeOnBySer((int)rsp.id, 0);
		};
		EventService.GSResponseEvents.OnUnlockLightEffectResponseEvt += delegate(game_c2s_unlock_light_effect.response rsp)
		{
			ApperanceService.lightEffectSystem.UpdateLightEffect((int)rsp.light_effect_id);
		};
		EventService.GSResponseEvents.OnSetLightEffectResponseEvt += delegate(game_c2s_set_light_effect.response rsp)
		{
			ApperanceService.lightEffectSystem.TakeOnBySer((int)rsp.light_effect_id, 0);
		};
		EventService.GSResponseEvents.OnOffLightEffectResponseEvt += delegate(game_c2s_off_light_effect.response rsp)
		{
			ApperanceService.lightEffectSystem.TakeOnBySer((ApperanceBaseModel)null, (int)rsp.classify);
		};
		// Subscribes to the AS response events rather than the GS ones, using a named static
		// method instead of an anonymous delegate.
		EventService.ASResponseEvents.OnEnterServSucceedEvt += new Action(BasicGameLogic.OnEnterGameServSucceed);
		EventService.GSResponseEvents.OnGetMapListResponseEvt += delegate(game_c2s_get_map_list.response rsp)
		{
			Singleton<MapService>.instance.GetLineMapList(rsp);
		};
	}

	private static void OnEnterGameServSucceed()
	{
		// Passes no callback, so the token is stored but no caller learns the errno.
		BasicGameLogic.GetReconnectToken(null);
	}

	private void InstallRequestHandle()
	{
		EventService.GSPushEvents.OnKickRole += delegate(game_s2c_kick_role.request request)
		{
			Debug.Log("Kick role!");
			UIDefWinService.ShowMessage(100102, null);
			// The kick message is shown before the return to login is started.
			GameStateService.ReturnToLogin(true, null);
		};
		// These handlers are subscribed but have empty bodies, so these pushes have no effect
		// here.
		EventService.GSPushEvents.OnObjectTransTo += delegate(game_s2c_object_trans_to.request request)
		{
		};
		EventService.GSPushEvents.OnSelectObject += delegate(game_s2c_select_object.request request)
		{
		};
		EventService.GSPushEvents.OnUpdateBan += delegate(game_s2c_update_ban.request request)
		{
			Singleton<ShopService>.instance.UpdateBanInfo(request);
		};
		EventService.GSPushEvents.OnUpdateTask += delegate(game_s2c_update_task.request request)
		{
			Singleton<TaskService>.instance.SetTaskDataByNet(request);
		};
		EventService.GSPushEvents.OnUpdateMailList += delegate(game_s2c_update_mail_list.request request)
		{
			Singleton<MailService>.instance.UpdateMailBox(request);
		};
		EventService.GSPushEvents.OnSendMessage += delegate(game_s2c_send_message.request request)
		{
			ChatService.ReceiveMessage(request);
		};
		EventService.GSPushEvents.OnUpdateSkillBox += delegate(game_s2c_update_skill_box.request request)
		{
			Singleton<SkillService>.instance.UpdateSkillsBox(request);
		};
		EventService.GSPushEvents.OnUpdateSkill += delegate(game_s2c_update_skill.request request)
		{
			// Pushes with no skill payload are ignored.
			if (request.HasSkill)
			{
				SkillService.UpdateSkill(request.skill, true, true, false);
			}
		};
		EventService.GSPushEvents.OnUpdateSocial += delegate(game_s2c_update_social.request request)
		{
			Singleton<FriendService>.instance.UpdateSocial(request);
		};
		EventService.GSPushEvents.OnUpdateSocialInfo += delegate(game_s2c_update_social_info.request request)
		{
			Singleton<FriendService>.instance.UpdateSocialInfo(request);
		};
		EventService.GSPushEvents.OnDelSocial += delegate(game_s2c_del_social.request request)
		{
			Singleton<FriendService>.instance.OnUpdateDelFriendModel(request);
		};
		EventService.GSPushEvents.OnFinishTask += delegate(game_s2c_finish_task.request request)
		{
			TaskService.OnMissionCommited((int)request.taskid);
		};
		EventService.GSPushEvents.OnUpdateGroup += delegate(game_s2c_update_group.request request)
		{
			Singleton<GroupService>.instance.UpdateGroup(request);
		};
		EventService.GSPushEvents.OnGroupLeaderChange += delegate(game_s2c_group_leader_change.request request)
		{
			Singleton<GroupService>.instance.UpdateLeader(request);
		};
		EventService.GSPushEvents.OnGroupInvite += delegate(game_s2c_group_invite.request request)
		{
			Singleton<GroupService>.instance.GroupInvite(request);
		};
		EventService.GSPushEvents.OnOutGroup += delegate(game_s2c_out_group.request request)
		{
			Singleton<GroupService>.instance.OutGroup(request);
		};
		EventService.GSPushEvents.OnUpdateAutoMatchStatus += delegate(game_s2c_update_auto_match_status.request request)
		{
			Singleton<GroupService>.instance.UpdateMyGroupAutoMatchStatus(request);
		};
		EventService.GSPushEvents.OnBreakSkill += delegate(game_s2c_break_skill.request request)
		{
		};
		EventService.GSPushEvents.OnChangePkMode += delegate(game_s2c_change_pk_mode.request request)
		{
		};
		EventService.GSPushEvents.OnHurtList += delegate(game_s2c_hurt_list.request request)
		{
		};
		EventService.GSPushEvents.OnMountTakeoff += delegate(game_s2c_mount_takeoff.request request)
		{
			// Sends a takeoff request only while riding, so a push that arrives when not mounted
			// does nothing.
			if (MountService.isRiding)
			{
				MountService.TakeOffToSer();
			}
		};
		EventService.GSPushEvents.OnErrnoInfo += delegate(game_s2c_errno_info.request request)
		{
			// Errno 0 is ignored. Any other code shows a popup and is then passed to ProcDefError
			// with no message text, so code 21 also opens the confirm window.
			if (request.errno != 0L)
			{
				UIDefWinService.PopupErrorCode(request.errno, request.err_args);
				BasicGameLogic.ProcDefError(request.errno, null, null);
			}
		};
	}

	/// <summary>
	/// Requests a token from GameFacade. When errno is 0 it stores the token and an expiry of
	/// TimerService.Now plus timeout seconds; for example, a timeout of 300 gives Now plus five
	/// minutes. On failure the earlier values are kept. Either way, cb receives errno if it is not
	/// null.
	/// </summary>
	public static void GetReconnectToken(Action<long> cb)
	{
		GameFacade.GetReconnectToken(delegate(long errno, string token, long timeout)
		{
			Debug.LogFormat("ReconnectToken: {0} {1}", new object[]
			{
				token,
				timeout
			});
			if (errno == 0L)
			{
				BasicGameLogic.GameServerToken = token;
				BasicGameLogic.GameServerTokeTimeOut = TimerService.Now.AddSeconds((double)timeout);
			}
			if (cb != null)
			{
				cb(errno);
			}
		});
	}

	/// <summary>
	/// Static and set only by GetReconnectToken. It stays null until the first successful fetch.
	/// </summary>
	public static string GameServerToken { get; private set; }

	/// <summary>
	/// Holds default(DateTime) until the first successful token fetch.
	/// </summary>
	public static DateTime GameServerTokeTimeOut { get; private set; }

	/// <summary>
	/// Every code is logged, but only errno 21 has a handler.
	/// </summary>
	public static void ProcDefError(long errno, string errmsg, List<string> errargs = null)
	{
		Debug.LogFormat("Server Error: {0} {1}", new object[]
		{
			errno,
			errmsg
		});
		if (errno == 21L)
		{
			BasicGameLogic.ErrAccountElseLogin();
		}
	}

	private static void ErrAccountElseLogin()
	{
		List<ConfirmWinBtn> list = new List<ConfirmWinBtn>();
		// The window has a single centered button, with text id 100001, that returns mrOK.
		list.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_CENTER, 100001, WindowModel.ModalResult.mrOK, ConfirmWinBtn.RemainTimeType.Nil, 0));
		int code = 100035;
		// During role creation or selection the player is sent to server selection. In any other
		// state the player goes back to login.
		if (GameStateService.isRoleCreating || GameStateService.isRoleSelecting)
		{
			UIDefWinService.ShowMessage(code, null, 0, delegate(WindowModel win)
			{
				Debug.Log("Return to login!");
				GameStateService.SelectServer();
			}, list, false, false);
		}
		else
		{
			UIDefWinService.ShowMessage(code, null, 0, delegate(WindowModel win)
			{
				Debug.Log("Return to login!");
				GameStateService.ReturnToLogin(true, null);
			}, list, false, false);
		}
	}
}
