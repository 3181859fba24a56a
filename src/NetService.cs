/*
 * Unity singleton that owns the game-server connection and small HTTP helpers.
 * CreateRealRequesters builds a SimpleTCPClient and a SprotoRpc from the static timing settings,
 * routes server pushes and responses to EventService, and wraps the requester in GameRequester;
 * Update pumps the SprotoRpc each frame while active. State changes are rebroadcast and turned
 * into UI. In game they drive the network window, the retry prompt and the role reconnect after
 * Reconnecting ends in Connected; elsewhere a lost connection tears everything down and shows a
 * message.
 */
using System.Collections.Generic;
using UnityEngine;
using Lannotro;
using System;
using Lannotro.Network;
using Lannotro.Network.Client;
using GameSprotoType;

public class NetService : Singleton<NetService>
{
	//SOCKET 超时时间（拨打电话的时间）3秒收到收不到还当未连接
	public static int ConnectTryOutTime = 3;
	//SOCKET response timeout 等响应超时
	public static int WaitResponseTime = 6;
	//发送心跳包后超过该秒数视为网络不好
	public static int PoorNetworkTime = 10;
	//网络不好状态下超过该秒数后自动重连
	public static int PoolNetworkWaitReconnectTime = 15;
	//重连尝试时间间隔 3s尝试1次连接
	public static int ReconnectTimeSpan = 3;
	//重连总计时间长度 10s尝试3次 仍失败 登出到登录页
	public static int ReconnectFailTime = 10;

	private WWWRequester mWWWRequester;

	/// <summary>
	/// When false, Update stops pumping the SprotoRpc altogether.
	/// </summary>
	public bool activate { get; private set; }

	public GameRequester gameRequester { get; private set; }

	public string gameAddress { get; set; }

	/// <summary>
	/// Null between DestroyRealRequesters and the next CreateRealRequesters; state then reads
	/// Unconnect.
	/// </summary>
	private SprotoRpc mGameRpc;
	//记录上次状态
	private RPCState mLastState;

	public RPCState state { get { return mGameRpc != null ? mGameRpc.State : RPCState.Unconnect; } }

	/// <summary>
	/// Static hooks for other code that follows the requester's lifetime; ClearUnvalidRef reassigns
	/// them.
	/// </summary>
	public static Action OnGameRequesterCreated;
	public static Action OnGameRequesterDestried;
	public static Action<RPCState> OnNetStateChangeEvt;

	void Awake()
	{
		activate = true;
	}

	void Update()
	{
		if (activate && mGameRpc != null)
		{
			mGameRpc.Update();
		}
	}

	void OnDestroy()
	{
		DestroyRealRequesters();
	}

	void onReturnToLogin()
	{
		DestroyRealRequesters();
	}

	public void Activate(bool enable)
	{
		// Besides halting the Update pump, disabling makes the SprotoRpc keep received events
		// queued until it is enabled again.
		activate = enable;
		if (mGameRpc != null)
		{
			mGameRpc.SetDisable(!enable);
		}
	}

	public void SendedPing()
	{
		if (mGameRpc != null)
		{
			mGameRpc.SendedPing();
		}
	}

	public void ResetPing()
	{
		if (mGameRpc != null)
		{
			mGameRpc.ResetPing();
		}
	}

	public void RecreateRequesters()
	{
		CreateRealRequesters();
	}

	/// <summary>
	/// Retry path from the reconnect-failed prompt: restarts the existing SprotoRpc's reconnect
	/// cycle, or builds a new connection if it was destroyed.
	/// </summary>
	private void Reconnect()
	{
		if (mGameRpc != null)
		{
			//重连 只需要重连NetRPC 不需要GameRequester 因为都是sc 发送回来时处理
			mGameRpc.Reconnect();
		}
		else
		{
			RecreateRequesters();
		}
	}

	public void DestroyRealRequesters()
	{
		// Can be called repeatedly; with no SprotoRpc it only clears gameRequester and raises
		// OnGameRequesterDestried.
		UnityEngine.Debug.Log("DestroyRealRequesters");
		//断网
		if (mGameRpc != null)
		{
			//关闭连接
			mGameRpc.Destroy();
			//event 清除绑定
			mGameRpc.OnRequest = null;
			mGameRpc.OnException = null;
			mGameRpc.OnProtocolError = null;
			mGameRpc.OnStateChangeEvts = null;
			mGameRpc = null;
		}
		gameRequester = null;

		if (OnGameRequesterDestried != null)
		{
			OnGameRequesterDestried();
		}
	}

	private void CreateRealRequesters()
	{
		//先destroy
		DestroyRealRequesters();

		// Destroying first leaves at most one SprotoRpc alive and raises OnGameRequesterDestried
		// before OnGameRequesterCreated.
		UnityEngine.Debug.Log("RecreateRequesters");
		activate = true;
		// Reset so the first Connected of this new connection is not taken for a successful
		// reconnect.
		mLastState = RPCState.Unconnect;
		//创建SOCKET连接
		IClient client = new SimpleTCPClient(gameAddress, ConnectTryOutTime);
		// Timings are passed in seconds; with the defaults the network counts as poor 10s after an
		// unreset heartbeat, reconnects at 15s, and retries every 3s for 10s.
		mGameRpc = new SprotoRpc(client, ReconnectTimeSpan, ReconnectFailTime, PoorNetworkTime, PoolNetworkWaitReconnectTime);
		//绑定服务端推送消息消息返回 tag+value
		mGameRpc.OnRequest += Singleton<EventService>.instance.DoServerRequest;
		//绑定异常事件
		mGameRpc.OnException += Rpc_OnException;
		//格式不符
		mGameRpc.OnProtocolError += Rpc_OnProtocolError;
		//socket状态改变
		mGameRpc.OnStateChangeEvts += Rpc_OnStateChanged;

		// Same protocol pair as the SprotoRpc's own, so every game request and its response go
		// through this one requester.
		SprotoRpcRequester sprotoRequester = mGameRpc.GetRequester(GameProtocol.Instance, GameS2CProtocol.Instance);
		//消息返回回调
		sprotoRequester.OnResponse += Singleton<EventService>.instance.DoRequestResponse;
		gameRequester = new GameRequester(sprotoRequester);

		if (OnGameRequesterCreated != null)
		{
			OnGameRequesterCreated();
		}
	}

	private void Rpc_OnException(Lannotro.Network.SprotoRpc rpc, Exception e)
	{
		UnityEngine.Debug.Log(string.Format("Rpc [{0}] OnException: {1}", rpc.Client.Address, e));
	}

	private void Rpc_OnProtocolError(Lannotro.Network.SprotoRpc rpc)
	{
		UnityEngine.Debug.LogError(string.Format("Rpc [{0}] OnProtocolError.", rpc.Client.Address));
	}

	private void Rpc_OnStateChanged(RPCState state)
	{
		UnityEngine.Debug.LogFormat("NetStateChanged: {0}", state);
		if (OnNetStateChangeEvt != null)
		{
			OnNetStateChangeEvt(state);
		}
		// The UI reaction depends on whether the game is in the in-game state when the change
		// arrives.
		switch (GameStateService.currState)
		{
			case GameStateService.State_InGame:
				OnInGame_RPC_StateChanged(state);
				break;
			default:
				OnOtherState_RPC_StateChanged(state);
				break;
		}
	}

	private void OnOtherState_RPC_StateChanged(RPCState state)
	{
		switch (state)
		{
			case RPCState.Unconnect:
			case RPCState.ReconnectFail:
				// Outside the game a lost connection ends it: the requesters are destroyed, which
				// detaches this handler, and a confirmation message replaces the wait indicator.
				DestroyRealRequesters();
				List<ConfirmWinBtn> btnList = new List<ConfirmWinBtn>();
				btnList.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_CENTER, 100001, WindowModel.ModalResult.mrOK));
				UIDefWinService.ShowMessage(100036, null, 0, null, btnList);
				UIDefWinService.HideWait();
				break;
			default:
				break;
		}
	}

	private void OnInGame_RPC_StateChanged(RPCState state)
	{
		switch (state)
		{
				case RPCState.PoorNetwork:
				UIService.CloseWindow(Singleton<UIDefCfg>.instance.networkWinId);
				break;
				case RPCState.Reconnecting:
				//判断是否要发送消息给UI
				if (GameStateService.isInGame)
				{
					UIService.OpenWin(Singleton<UIDefCfg>.instance.networkWinId);
				}
				break;
				case RPCState.ReconnectFail:
				UIService.CloseWindow(Singleton<UIDefCfg>.instance.networkWinId);
				// No prompt while a game-server login is already pending.
				if (!GameFacade.isWaitingLoginGameServer)
				{
					List<ConfirmWinBtn> btnList = new List<ConfirmWinBtn>();
					btnList.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_RIGHT, 100005, WindowModel.ModalResult.mrRetry));
					btnList.Add(new ConfirmWinBtn(ConfirmWinBtn.BtnType.BTN_TYPE_LEFT, 100034, WindowModel.ModalResult.mrCancel));
					UIDefWinService.ShowMessage(100004, null, 0,
						(win) =>
						{
							if (win != null)
							{
								switch (win.modelResult)
								{
									// Retry restarts the reconnect cycle; cancel returns to the
									// login screen.
									case WindowModel.ModalResult.mrRetry:
									Reconnect();
									break;
									case WindowModel.ModalResult.mrCancel:
									UnityEngine.Debug.Log("Return to login!");
									GameStateService.ReturnToLogin(true);
									break;
								}
							}
						}, btnList);
				}
				break;
				case RPCState.Connected:
				UIService.CloseWindow(Singleton<UIDefCfg>.instance.networkWinId);
				// 在游戏中，并且之前是断开重连状态
				if (GameStateService.isInGame && (mLastState == RPCState.Reconnecting))
				{
					UnityEngine.Debug.Log("Reconnect server succeed!");

					string uid = GameStateService.account.uid;
					string serverToken = BasicGameLogic.GameServerToken;
					// The role is re-authenticated with the stored uid and server token; other
					// systems hear of the reconnect only after a new reconnect token is fetched.
					GameFacade.Reconnect(uid, serverToken, (rsp) =>
					{
						var rrsp = (game_c2s_reconnect.response)rsp;
						if (rrsp.errno == 0)
						{
							UnityEngine.Debug.Log("Reconnect role succeed!");
							BasicGameLogic.GetReconnectToken((errno) =>
							{
								if (errno == 0)
								{
									App.BroadcastNetReconnected();
									GameStateService.Reconnected();
								}
								else {
									UnityEngine.Debug.LogError(string.Format("ReconnectToken failed: {0}", errno));
								}
							});
						}
						else
						{
							// Error arguments are joined without separators for the log line only;
							// the popup gets the list itself.
							string errargs = string.Empty;
							if (rrsp.HasErr_args)
							{
								for (int i = 0, count = rrsp.err_args.Count; i < count; i++)
								{
									string arg = rrsp.err_args[i];
									errargs += arg;
								}
							}
							UnityEngine.Debug.LogError(string.Format("Reconnect failed: {0} {1}", rrsp.errno, errargs));
							UIDefWinService.PopupErrorCode(rrsp.errno, rrsp.err_args);
							UIDefWinService.ShowMessage(100101);
							GameStateService.ReturnToLogin(true);
						}
					});
				}
				break;
				default:
				UIService.CloseWindow(Singleton<UIDefCfg>.instance.networkWinId);
				break;
		}

		// Updated after every change, so the next call knows the state it came from.
		mLastState = state;
	}

	private WWWRequester wwwRequester
	{
		get
		{
			// Created on first use.
			if (mWWWRequester == null)
			{
				mWWWRequester = new WWWRequesterImpl();
			}
			return mWWWRequester;
		}
	}

	/// <summary>
	/// All five send helpers pass true as the last argument and differ only in the form builder and
	/// response processor they pass.
	/// </summary>
	public void SendWWW(string tag, string url, Action<Dictionary<string, string>> formBuilder, Action<string, string> responseProcessor)
	{
		wwwRequester.SendWWW(tag, url, formBuilder, responseProcessor, true);
	}

	public void SendWWWGet(string tag, string url, Action<string, string> responseProcessor)
	{
		wwwRequester.SendWWW(tag, url, null, responseProcessor, true);
	}

	public void SendWWWGet(string tag, string url)
	{
		wwwRequester.SendWWW(tag,url,null,null, true);
	}

	public void SendWWWPost(string tag, string url, Action<Dictionary<string, string>> formBuilder, Action<string, string> responseProcessor)
	{
		wwwRequester.SendWWW(tag, url, formBuilder, responseProcessor, true);
	}

	public void SendWWWPost(string tag,string url,Action<Dictionary<string, string>> formBuilder)
	{
		wwwRequester.SendWWW(tag,url,formBuilder,null, true);
	}

	public static void ClearUnvalidRef()
	{
		NetService.OnGameRequesterCreated = (Action)DelegateHelper.ClearNullTarget(OnGameRequesterCreated);
		NetService.OnGameRequesterDestried = (Action)DelegateHelper.ClearNullTarget(OnGameRequesterDestried);
	}
}
