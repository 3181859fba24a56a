namespace Lannotro.Network.Client
{
	/// <summary>
	/// State of the socket of a TCP client. Closed is 0: a new client starts closed, and the first send
	/// reopens it (SprotoRpc.Send). Nil is a reopened client whose threads have not begun to connect.
	/// </summary>
	public enum ClientState
	{
		Closed = 0,
		Nil,
		Connecting,
		Connected,
		Closing,
	}
}
