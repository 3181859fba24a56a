/*
 * A per-protocol handle through which callers send requests and receive results. Request takes a
 * session from SprotoRpc, serializes the body with it and hands both to SprotoRpc.Send; SprotoRpc
 * later calls DoOnResponse with either the decoded response or a timeout.
 */
using System;

namespace Lannotro.Network
{
	public sealed class SprotoRpcRequester
	{
		public delegate void EventOnResponse(long session, bool timeout, int tag, global::Sproto.SprotoTypeBase response, object userdata, long escapedTime);

		private readonly SprotoRpc mSprotoRpc;

		private readonly global::Sproto.SprotoRpc.RpcRequest mRpcRequest;

		public event EventOnResponse OnResponse;

		internal SprotoRpcRequester(SprotoRpc sprotoRpc, global::Sproto.SprotoRpc.RpcRequest rpcRequest)
		{
			this.mSprotoRpc = sprotoRpc;
			this.mRpcRequest = rpcRequest;
		}

		/// <summary>
		/// Raised with timeout true and a null response when the request expired or was dropped by
		/// a reconnect.
		/// </summary>
		internal void DoOnResponse(long session, bool timeout, int tag, global::Sproto.SprotoTypeBase response, object userdata, long escapedTime = 0L)
		{
			if (this.OnResponse != null)
			{
				this.OnResponse(session, timeout, tag, response, userdata, escapedTime);
			}
		}

		public long Request(int tag, global::Sproto.SprotoTypeBase request = null, TimeSpan? timeout = null, object userdata = null)
		{
			long session = this.mSprotoRpc.NextSession();
			byte[] array = this.mRpcRequest.Invoke(tag, request, new long?(session));
			this.mSprotoRpc.Send(this, session, tag, array, timeout, userdata);
			// The returned session lets a caller match the later OnResponse call.
			return session;
		}

		public void Request<T>(global::Sproto.SprotoTypeBase request = null, TimeSpan? timeout = null, object userdata = null)
		{
			global::Sproto.ProtocolFunctionDictionary protocol = this.mRpcRequest.Protocol;
			// The tag is looked up from type T in the attached protocol.
			int tag = protocol[typeof(T)];
			//先序列化 然后发送
			this.Request(tag, request, timeout, userdata);
		}
	}
}
