/*
 * Rotates three senders so that new data can be pushed while earlier data is sent. Pushing
 * collects messages, Sending is drained by the socket, and Idle is a spare. Two slots stay filled
 * at all times. BeReadyToSend moves Pushing to Sending and Idle to Pushing, so it must be called
 * only while IsSending is false. A finished Sending is reset back into Idle.
 */
using System;
using System.Net.Sockets;

namespace Lannotro.Network.Client
{
	public class MessageSenderQueue
	{
		private const int Index_Pushing = 0;
		private const int Index_Idle = 1;
		private const int Index_Sending = 2;

		public MessageSenderQueue(TimeSpan shrinkTime)
		{
			Pushing = new MessageSender(shrinkTime);
			Idle = new MessageSender(shrinkTime);
			Sending = null;
		}

		private MessageSender Pushing
		{
			get { return mSenders[Index_Pushing]; }
			set { mSenders[Index_Pushing] = value; }
		}

		private MessageSender Idle
		{
			get { return mSenders[Index_Idle]; }
			set { mSenders[Index_Idle] = value; }
		}

		public MessageSender Sending
		{
			get { return mSenders[Index_Sending]; }
			private set { mSenders[Index_Sending] = value; }
		}

		public bool IsSending
		{
			get { return Sending != null; }
		}

		public void Reset()
		{
			int count = 0;
			MessageSender[] idleSenders = new MessageSender[2];
			if (Pushing != null)
			{
				idleSenders[count++] = Pushing;
			}

			if (Idle != null)
			{
				idleSenders[count++] = Idle;
			}

			if (Sending != null)
			{
				idleSenders[count++] = Sending;
			}

			// Keeps the two non-null senders as Pushing and Idle and resets both, which drops any
			// pushed or unsent bytes.
			Pushing = idleSenders[0];
			Idle = idleSenders[1];
			Sending = null;

			idleSenders[0].Reset();
			idleSenders[1].Reset();
		}

		public void Push(byte[] data)
		{
			Pushing.Push(data);
		}

		public void OnSentCompleted(int bytesTransferred)
		{
			Sending.OnSentCompleted(bytesTransferred);
			// A partial send leaves Sending in place, and the next send resumes at its BytesSent
			// offset.
			if (Sending.Done)
			{
				Sending.Reset();
				Idle = Sending;
				Sending = null;
			}
		}

		public bool BeReadyToSend()
		{
			if (Pushing.HasBytes)
			{
				// Pushing -> Idle || Sending
				Sending = Pushing;
				Pushing = Idle;
				Idle = null;
				return true;
			}
			return false;
		}

		private MessageSender[] mSenders = new MessageSender[3];
	}
}
