namespace Lannotro.Network.Client
{
	/// <summary>
	/// Kind of event a client posts from its socket threads; the argument of the event depends on it.
	/// </summary>
	public enum ClientEventType
	{
		ReceievdMessage,	//argument: the bytes received
		HasException,		//argument: the exception
		ProtocolError,		//argument: null
	}
}
