namespace Lannotro.Network.Client
{
	/// <summary>
	/// Posts one event from a client's socket threads; the argument depends on the event type.
	/// </summary>
	public delegate void PostClientEvent(ClientEventType type, object argument);

	/// <summary>
	/// A message connection to one server address. Send queues a message, Reopen closes and connects
	/// again, Close ends the connection; what arrives or fails is posted to the registered events.
	/// </summary>
	public interface IClient
	{
		ClientState State { get; }

		string Host { get; }

		int Port { get; }

		string Address { get; }

		void Reopen();

		void Close();

		void Send(byte[] data);

		void AddPostEvent(PostClientEvent ev);
	}
}
