/*
 * Holds a client event type together with an untyped argument object; both remain settable after
 * construction.
 */
using Lannotro.Log;
using System;

namespace Lannotro.Network.Client 
{
	/// <summary>
	/// Client event.
	/// </summary>
	public sealed class ClientEvent
	{
		public ClientEvent(ClientEventType type, object argument)
		{
			Type = type;
			Argument = argument;
		}

		public ClientEventType Type
		{
			get;
			set;
		}

		public Object Argument
		{
			get;
			set;
		}
	}
}
