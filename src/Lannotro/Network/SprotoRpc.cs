/*
 * Wraps one IClient connection with Sproto request and response handling, session tracking,
 * timeouts and an automatic reconnect cycle. The client posts events from its own thread into a
 * locked queue. Update runs on the main thread every frame. It drains that queue, sends responses
 * to their SprotoRpcRequester by session and pushes to OnRequest. Then it advances the RPCState
 * machine, reconnect attempts, timeouts and queued sends, in that order. Requesters from
 * GetRequester call NextSession and Send; a request is either written at once and held in
 * mRequested until answered or timed out, or parked in mDelayedRequests until the connection is
 * Connected.
 */
using System;
using System.Collections.Generic;
using Lannotro.Network.Client;
using GameSprotoType;
using UnityEngine;

namespace Lannotro.Network
{
	public sealed class SprotoRpc
	{
		/// <summary>
		/// Bookkeeping for one outgoing request: SendTime is a TimerService timestamp and Timeout
		/// is in milliseconds, and ProcessTimeout decides expiry by comparing their difference.
		/// </summary>
		private class RequestInfo
		{
			public long Session { get; set; }

			public int Tag { get; set; }

			public long SendTime { get; set; }

			public long Timeout { get; set; }

			public SprotoRpcRequester Requester { get; set; }

			public byte[] BodyBytes { get; set; }

			public object UserData { get; set; }

			public override string ToString()
			{
				return string.Format("session: {0}, tag: {1}", this.Session, this.Tag);
			}
		}

		private readonly IClient mClient;

		private readonly global::Sproto.SprotoRpc mRpc;

		/// <summary>
		/// One requester per protocol, created lazily by GetRequester.
		/// </summary>
		private readonly Dictionary<global::Sproto.ProtocolBase, SprotoRpcRequester> mRequesters;

		/// <summary>
		/// Requests waiting for a usable connection, kept in call order; SendAllDelayedRequests
		/// flushes them in that order.
		/// </summary>
		private readonly List<SprotoRpc.RequestInfo> mDelayedRequests;

		/// <summary>
		/// Requests already written to the socket, keyed by session, until a response or a timeout
		/// removes them.
		/// </summary>
		private readonly Dictionary<long, SprotoRpc.RequestInfo> mRequested;

		private RPCState mState;

		/// <summary>
		/// 连接状态
		/// </summary>
		private ClientState mClientState;

		/// <summary>
		/// While set, ProcessEvents puts every drained event back into the queue instead of
		/// handling it.
		/// </summary>
		private bool mDisable;

		/// <summary>
		/// Start of the current reconnect cycle; DoReconnect gives up once ReconnectFailTime
		/// seconds have passed since it.
		/// </summary>
		private DateTime mReconnectStartTime;

		/// <summary>
		/// These four timing settings are whole seconds, turned into TimeSpans where they are used.
		/// </summary>
		private int mPoorNetworkTime;

		private int mPoorNetworkWaitReconnectTime;

		private int mReconnectTimeSpan;

		private int mReconnectFailTime;

		private long mSession = 1L;

		/// <summary>
		/// Time of the last heartbeat that has not been reset; DateTime.MinValue means none is
		/// outstanding, which turns the poor-network check off.
		/// </summary>
		private DateTime mLatestSendTime = DateTime.MinValue;

		/// <summary>
		/// Time of the last Reopen attempt; DoReconnect spaces attempts ReconnectTimeSpan seconds
		/// apart.
		/// </summary>
		private DateTime mLastTryReconnectTime = DateTime.MinValue;

		/// <summary>
		/// Written by the client thread through PostEvent and read on the main thread, so every
		/// access takes a lock on this list.
		/// </summary>
		private IList<ClientEvent> mEvents = new List<ClientEvent>();

		/// <summary>
		/// Reused each frame as the buffer that PeekAllEvents fills, so draining the queue
		/// allocates no new list.
		/// </summary>
		private List<ClientEvent> mPeekEvts = new List<ClientEvent>();

		/// <summary>
		/// Scratch list shared by both passes of ProcessTimeout.
		/// </summary>
		private List<SprotoRpc.RequestInfo> timeouts = new List<SprotoRpc.RequestInfo>();

		/// <summary>
		/// Receives server pushes as session, tag and decoded request object.
		/// </summary>
		public Action<long, int, global::Sproto.SprotoTypeBase> OnRequest;

		public Action<RPCState> OnStateChangeEvts;

		/// <summary>
		/// 错误事件。
		/// </summary>
		public Action<SprotoRpc, Exception> OnException;

		/// <summary>
		/// 协议中遇到格式错误（反序列化失败）时将调用此事件。
		/// </summary>
		public Action<SprotoRpc> OnProtocolError;

		public IClient Client
		{
			get
			{
				return this.mClient;
			}
		}

		public RPCState State
		{
			get
			{
				return this.mState;
			}
		}

		public SprotoRpc(IClient client, int recTimeSpan, int recFailTime, int poorNetworkTime, int poorNetworkWaitRecTime)
		{
			// PostEvent is registered first, so every event the client raises lands in mEvents;
			// the Sproto RPC is bound to the game's C2S and S2C protocols.
			this.mClient = client;
			//注册到client的事件中
			client.AddPostEvent(new PostClientEvent(this.PostEvent));
			this.mRpc = new global::Sproto.SprotoRpc(GameProtocol.Instance, GameS2CProtocol.Instance);
			this.mReconnectTimeSpan = recTimeSpan;
			this.mReconnectFailTime = recFailTime;
			this.mPoorNetworkTime = poorNetworkTime;
			this.mPoorNetworkWaitReconnectTime = poorNetworkWaitRecTime;
			this.mRequesters = new Dictionary<global::Sproto.ProtocolBase, SprotoRpcRequester>();
			this.mDelayedRequests = new List<SprotoRpc.RequestInfo>();
			this.mRequested = new Dictionary<long, SprotoRpc.RequestInfo>();
			this.mState = RPCState.Unconnect;
			this.mEvents.Clear();
		}

		/// <summary>
		/// 当发心跳包的时候需要调用一次
		/// </summary>
		public void SendedPing()
		{
			this.mLatestSendTime = DateTime.Now;
		}

		/// <summary>
		/// Clearing the heartbeat lets ProcessRPCState move PoorNetwork back to Connected on the
		/// next Update.
		/// </summary>
		public void ResetPing()
		{
			this.mLatestSendTime = DateTime.MinValue;
		}

		/// <summary>
		/// Discards events still queued from the closed connection, so Update does not handle them
		/// after the close.
		/// </summary>
		private void CloseClient()
		{
			//关闭client
			this.mClient.Close();
			lock (this.mEvents)
			{
				this.mEvents.Clear();
			}
		}

		/// <summary>
		/// Handlers are cleared before the state is set to Unconnect, so this final change raises
		/// no OnStateChangeEvts.
		/// </summary>
		public void Destroy()
		{
			this.CloseClient();
			this.OnRequest = null;
			this.OnStateChangeEvts = null;
			this.OnException = null;
			this.OnProtocolError = null;
			this.SetRPCState(RPCState.Unconnect);
		}

		/// <summary>
		/// Entering Reconnecting stamps the cycle start in SetRPCState; the actual Reopen calls
		/// come later from DoReconnect.
		/// </summary>
		public void Reconnect()
		{
			this.CloseClient();
			this.SetRPCState(RPCState.Reconnecting);
		}

		/// <summary>
		/// Once a cycle has ended in ReconnectFail, further exceptions or protocol errors do not
		/// start a new one; only an explicit Reconnect call does.
		/// </summary>
		private void ReconnectExceptReconnectFailed()
		{
			if (this.mState == RPCState.ReconnectFail)
			{
				return;
			}
			this.Reconnect();
		}

		internal long NextSession()
		{
			//session 从1开始依次累加不重复
			return this.mSession++;
		}

		/// <summary>
		/// The cache is keyed on the C2S protocol only, so s2cProtocol matters just on the first
		/// call for a given protocol.
		/// </summary>
		public SprotoRpcRequester GetRequester(global::Sproto.ProtocolBase protocol, global::Sproto.ProtocolBase s2cProtocol)
		{
			//先缓存起来一个协议绑定一次
			SprotoRpcRequester sprotoRpcRequester;
			if (!this.mRequesters.TryGetValue(protocol, out sprotoRpcRequester))
			{
				sprotoRpcRequester = new SprotoRpcRequester(this, this.mRpc.Attach(protocol, s2cProtocol));
				this.mRequesters.Add(protocol, sprotoRpcRequester);
			}
			return sprotoRpcRequester;
		}

		internal void Send(SprotoRpcRequester requester, long session, int tag, byte[] bodyBytes, TimeSpan? timeout, object userdata)
		{
			// A null timeout becomes 10000 milliseconds.
			SprotoRpc.RequestInfo requestInfo = new SprotoRpc.RequestInfo
			{
				Session = session,
				SendTime = TimerService.GetTimeStamp(),
				Timeout = timeout.HasValue ? (long)timeout.Value.TotalMilliseconds : 10000L,
				Requester = requester,
				Tag = tag,
				BodyBytes = bodyBytes,
				UserData = userdata
			};
			// A closed client is reopened right away; its state is read again below, so the
			// request is queued unless the client already reports Connected.
			if (this.mClient.State == ClientState.Closed)
			{
				this.mClient.Reopen();
			}
			// Queuing whenever mDelayedRequests is not empty keeps order: a new request never
			// overtakes one still waiting to be flushed.
			if (this.mClient.State != ClientState.Connected || this.mDelayedRequests.Count != 0)
			{
				//缓存请求
				this.mDelayedRequests.Add(requestInfo);
			}
			else
			{
				//发送请求
				this.mClient.Send(bodyBytes);
				//缓存请求
				this.mRequested.Add(requestInfo.Session, requestInfo);
			}
		}

		/// <summary>
		/// 主线程中每帧调用此方法进行事件处理。
		/// </summary>
		public void Update()
		{
			// ProcessTimeout runs before ProcessDelaySend, so a queued request that has already
			// expired is reported timed out instead of being sent, and queued sends see the state
			// ProcessRPCState set in the same frame.
			this.ProcessEvents();
			this.ProcessRPCState();
			this.ProcessReconnect();
			this.ProcessTimeout();
			this.ProcessDelaySend();
		}

		public void SetDisable(bool disable)
		{
			this.mDisable = disable;
		}

		private void ClearRequestByTimeOut()
		{
			// Every request sent or queued before the reconnect is reported as timed out, with a
			// null response and its Timeout as elapsed time; both collections are emptied first,
			// so a callback that issues new requests starts from empty collections.
			List<SprotoRpc.RequestInfo> list = new List<SprotoRpc.RequestInfo>();
			//缓存区没发的请求
			list.AddRange(this.mRequested.Values);
			list.AddRange(this.mDelayedRequests);
			this.mRequested.Clear();
			this.mDelayedRequests.Clear();
			for (int i = 0, count = list.Count; i < count; i++)
			{
				SprotoRpc.RequestInfo requestInfo = list[i];
				requestInfo.Requester.DoOnResponse(requestInfo.Session, true, requestInfo.Tag, null, requestInfo.UserData, requestInfo.Timeout);
			}
		}

		private void SetRPCState(RPCState value)
		{
			if (this.mState != value)
			{
				// Previous state, needed to detect the Reconnecting to Connected transition.
				RPCState arg = this.mState;
				this.mState = value;
				switch (this.mState)
				{
				case RPCState.Connected:
					this.ResetPing();
					// Only a reconnect drops the outstanding requests, not a first connect.
					if (arg == RPCState.Reconnecting)
					{
						this.ClearRequestByTimeOut();
					}
					break;
				case RPCState.Reconnecting:
					// Both stamps are set to now, so DoReconnect waits one full ReconnectTimeSpan
					// before its first Reopen.
					this.mReconnectStartTime = DateTime.Now;
					this.mLastTryReconnectTime = this.mReconnectStartTime;
					break;
				}
				if (this.OnStateChangeEvts != null)
				{
					this.OnStateChangeEvts(this.mState);
				}
			}
		}

		/// <summary>
		/// 该方法必须线程安全。为事件处理提供一个途径。
		/// </summary>
		/// <param name="type"></param>
		/// <param name="argument"></param>
		private void PostEvent(ClientEventType type, object argument)
		{
			// Events with a null argument are dropped here and never reach ProcessEvents.
			if (argument != null)
			{
				lock (this.mEvents)
				{
					//收到所有事件（RPCClient发出）
					this.mEvents.Add(new ClientEvent(type, argument));
				}
			}
		}

		private IList<ClientEvent> PeekAllEvents(List<ClientEvent> peekEvts)
		{
			// The queue is copied out and emptied under the lock, so event handling runs without
			// holding it.
			lock (this.mEvents)
			{
				peekEvts.AddRange(this.mEvents);
				this.mEvents.Clear();
				return peekEvts;
			}
		}

		//消息返回
		private void DispatchMessage(global::Sproto.SprotoRpc.RpcInfo info)
		{
			try
			{
				if (info.type == global::Sproto.SprotoRpc.RpcType.RESPONSE)
				{
					SprotoRpc.RequestInfo requestInfo = null;
					// A session that is not found, because it already timed out or was cleared on
					// reconnect, is ignored; elapsed time is responseTime minus SendTime.
					if (this.mRequested.TryGetValue((long)info.session, out requestInfo))
					{
						requestInfo.Requester.DoOnResponse(requestInfo.Session, false, requestInfo.Tag, info.responseObj, requestInfo.UserData, info.responseTime - requestInfo.SendTime);
						this.mRequested.Remove(requestInfo.Session);
					}
				}
				else if (this.OnRequest != null && info.session != null && info.tag != null && !UtilityService.Packet.WithoutPush)
				{
					// Pushes reach OnRequest only when they carry both session and tag and
					// UtilityService.Packet.WithoutPush is false.
					this.OnRequest((long)info.session, (int)info.tag, info.requestObj);
				}
			}
			catch (Exception ex)
			{
				// Exceptions from response handlers are logged here, so one failing callback does
				// not stop the rest of the frame's events.
				Debug.LogException(ex);
			}
		}

		private void ProcessEvents()
		{
			this.mPeekEvts.Clear();
			IList<ClientEvent> peekEvts = this.PeekAllEvents(this.mPeekEvts);
			// While disabled, every event is re-queued and drained again next frame, so nothing is
			// lost until SetDisable(false).
			if (peekEvts != null && peekEvts.Count > 0)
			{
				//收到消息了
				for (int i = 0; i < peekEvts.Count; i++)
				{
					//如果不处理放入事件队列
					if (this.mDisable)
					{
						// Re-queued under the lock, since the socket thread may be adding to
						// mEvents at the same time.
						lock (this.mEvents)
						{
							this.mEvents.Add(peekEvts[i]);
						}
					}
					else
					{
						ClientEvent clientEvent = peekEvts[i];
						switch (clientEvent.Type)
						{
							//接受到响应
							case ClientEventType.ReceievdMessage:
							{
								try
								{
									//收到消息
									byte[] request = (byte[])clientEvent.Argument;
									//匹配消息处理 tag分发
									global::Sproto.SprotoRpc.RpcInfo rpcInfo = this.mRpc.Dispatch(request, 0);
									rpcInfo.dataLength = request.Length;
									//分发
									rpcInfo.responseTime = TimerService.GetTimeStamp();
									this.DispatchMessage(rpcInfo);
								}
								catch (Exception ex)
								{
									Debug.LogException(ex);
								}
								break;
							}
							//发生异常
							case ClientEventType.HasException:
							{
								//重连
								this.ReconnectExceptReconnectFailed();
								// Handlers run after the reconnect has been started, so State
								// already reads Reconnecting unless the cycle had failed.
								if (this.OnException != null)
								{
									this.OnException(this, (Exception)clientEvent.Argument);
								}
								break;
							}
							case ClientEventType.ProtocolError:
							{
								this.ReconnectExceptReconnectFailed();
								if (this.OnProtocolError != null)
								{
									this.OnProtocolError(this);
								}
								break;
							}
						}
					}
				}
			}
		}

		private void ProcessRPCState()
		{
			RPCState rPCState = this.mState;
			// A client state change takes priority over the heartbeat check in the same frame.
			// Connecting maps to Connecting unless a reconnect cycle is running, which stays
			// Reconnecting until Connected; other client states leave the RPC state as it is.
			if (this.mClient.State != this.mClientState)
			{
				this.mClientState = this.mClient.State;
				switch (this.mClient.State)
				{
					case ClientState.Connecting:
					{
						rPCState = ((this.mState == RPCState.Reconnecting) ? this.mState : RPCState.Connecting);
						break;
					}
					case ClientState.Connected:
					{
						rPCState = RPCState.Connected;
						break;
					}
				}
			}
			else
			{
				// With NetService's values, a heartbeat sent at t and never reset gives
				// PoorNetwork from t+10s, and ProcessReconnect then reconnects at t+15s.
				if (this.mLatestSendTime != DateTime.MinValue)
				{
					if (rPCState == RPCState.Connected)
					{
						TimeSpan ts = new TimeSpan(0, 0, this.mPoorNetworkTime);
						if (DateTime.Now.Subtract(this.mLatestSendTime) >= ts)
						{
							rPCState = RPCState.PoorNetwork;
						}
					}
				}
				else
				{
					// A cleared heartbeat returns PoorNetwork to Connected.
					if (rPCState == RPCState.PoorNetwork)
					{
						rPCState = RPCState.Connected;
					}
				}
			}
			this.SetRPCState(rPCState);
		}

		public void ProcessReconnect()
		{
			if (this.mState == RPCState.PoorNetwork)
			{
				// Measured from the same heartbeat time as PoorNetwork, not from when PoorNetwork
				// began.
				TimeSpan ts = new TimeSpan(0, 0, this.mPoorNetworkWaitReconnectTime);
				//超时自动重连
				if (DateTime.Now.Subtract(this.mLatestSendTime) >= ts)
				{
					this.Reconnect();
				}
			}
			if (this.mState == RPCState.Reconnecting)
			{
				this.DoReconnect();
			}
		}

		private void DoReconnect()
		{
			// No new attempt while the client is still connecting.
			if (this.mClient.State == ClientState.Connecting)
			{
				return;
			}

			DateTime now = DateTime.Now;
			TimeSpan ts = new TimeSpan(0, 0, this.mReconnectFailTime);
			// With ReconnectTimeSpan 3 and ReconnectFailTime 10, a cycle that starts at t0 tries
			// Reopen at about t0+3, t0+6 and t0+9, unless the client is still connecting; the
			// first Update after t0+10 sets ReconnectFail.
			if (now.Subtract(this.mReconnectStartTime) <= ts)
			{
				ts = new TimeSpan(0, 0, this.mReconnectTimeSpan);
				if (now.Subtract(this.mLastTryReconnectTime) >= ts)
				{
					Debug.Log("Reconnect network!");
					this.mLastTryReconnectTime = now;
					// Closing first also drops events queued by the failed attempt.
					this.CloseClient();
					//重新打开
					this.mClient.Reopen();
				}
			}
			else
			{
				this.SetRPCState(RPCState.ReconnectFail);
			}
		}

		private void ProcessTimeout()
		{
			DateTime now = DateTime.Now;
			if (this.mRequested.Count > 0)
			{
				// Expired entries are collected first and removed afterwards, because a Dictionary
				// cannot change while it is enumerated; removal comes before the callbacks, so a
				// callback already sees them gone.
				var em = this.mRequested.GetEnumerator();
				timeouts.Clear();
				while (em.MoveNext())
				{
					SprotoRpc.RequestInfo requestInfo = em.Current.Value;
					long escapedTime = TimerService.GetTimeStamp() - requestInfo.SendTime;
					if (escapedTime >= requestInfo.Timeout)
					{
						timeouts.Add(requestInfo);
					}
				}
				if (timeouts.Count > 0)
				{
					for (int i = 0; i < timeouts.Count; i++)
					{
						this.mRequested.Remove(timeouts[i].Session);
					}
					for (int i = 0; i < timeouts.Count; i++)
					{
						SprotoRpc.RequestInfo requestInfo = timeouts[i];
						requestInfo.Requester.DoOnResponse(requestInfo.Session, true, requestInfo.Tag, null, requestInfo.UserData, 0);
					}
				}
			}
			if (this.mDelayedRequests.Count > 0)
			{
				var em = this.mDelayedRequests.GetEnumerator();
				timeouts.Clear();
				while (em.MoveNext())
				{
					// Queued requests expire by the same rule, measured from when Send created
					// them.
					long escapedTime = TimerService.GetTimeStamp() - em.Current.SendTime;
					if (escapedTime >= em.Current.Timeout)
					{
						timeouts.Add(em.Current);
					}
				}
				if (timeouts.Count > 0)
				{
					for (int i = 0; i < timeouts.Count; i++)
					{
						this.mDelayedRequests.Remove(timeouts[i]);
					}
					for (int i = 0; i < timeouts.Count; i++)
					{
						SprotoRpc.RequestInfo requestInfo = timeouts[i];
						requestInfo.Requester.DoOnResponse(requestInfo.Session, true, requestInfo.Tag, null, requestInfo.UserData, requestInfo.Timeout);
					}
				}
			}
		}

		private void ProcessDelaySend()
		{
			//收到连接成功之前待发送的请求
			bool canSend = this.mDelayedRequests.Count > 0 &&
						   this.mState == RPCState.Connected &&
						   this.mClient.State == ClientState.Connected;
			// Requests stay queued while the state is PoorNetwork or Reconnecting, even if the
			// socket reports Connected.
			if (canSend)
			{
				this.SendAllDelayedRequests();
			}
		}

		private void SendAllDelayedRequests()
		{
			for (int i = 0; i < this.mDelayedRequests.Count; i++)
			{
				SprotoRpc.RequestInfo requestInfo = this.mDelayedRequests[i];
				// SendTime is reset so the timeout counts from the real send, not from when the
				// request was queued.
				requestInfo.SendTime = TimerService.GetTimeStamp();
				this.mClient.Send(requestInfo.BodyBytes);
				// Add throws on a duplicate key; sessions come from NextSession, which never
				// repeats one.
				this.mRequested.Add(requestInfo.Session, requestInfo);
			}
			this.mDelayedRequests.Clear();
		}
	}
}
