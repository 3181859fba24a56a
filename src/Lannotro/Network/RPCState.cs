namespace Lannotro.Network
{
	/// <summary>
	/// Connection state of an RPC channel. Unconnect is 0, the state before the first connect.
	/// </summary>
	public enum RPCState
	{
		Unconnect = 0,
		Connecting,
		Connected,
		PoorNetwork,		//连接中但心跳超时
		Reconnecting,
		ReconnectFail,
	}
}
