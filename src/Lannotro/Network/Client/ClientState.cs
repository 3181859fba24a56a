namespace Lannotro.Network.Client
{
	/// <summary>
	/// State of the socket of a TCP client. Nil is 0, the state of a client that has not connected yet.
	/// </summary>
	public enum ClientState
	{
		Nil = 0,
		Connecting,
		Connected,
		Closing,
		Closed,
	}
}
