/*
 * Accumulates outgoing bytes and tracks how far they have been sent. Push appends data and sets
 * BytesRemaining to the whole buffered length. OnSentCompleted advances BytesSent, which is the
 * offset for the next send.
 */
using System;
using System.Net.Sockets;

namespace Lannotro.Network.Client
{
	public class MessageSender
	{
		public MessageSender(TimeSpan shirnkTime)
		{
			mBuffer = new MessageBuffer(1, shirnkTime);
			mBytesSent = 0;
			mBytesRemaining = 0;
		}

		public byte[] Buffer
		{
			get { return mBuffer.Buffer; }
		}

		public int BytesSent
		{
			get { return mBytesSent; }
		}

		public int BytesRemaining
		{
			get { return mBytesRemaining; }
		}

		public bool HasError
		{
			get { return mBytesRemaining < 0; }
		}

		public bool Done
		{
			get { return mBytesRemaining == 0; }
		}

		public bool HasBytes
		{
			get { return mBytesRemaining > 0; }
		}

		public void Reset()
		{
			mBuffer.Reset();
			mBytesSent = 0;
			mBytesRemaining = 0;
		}

		public void OnSentCompleted(int bytesTransferred)
		{
			mBytesSent += bytesTransferred;
			mBytesRemaining -= bytesTransferred;
		}

		public void Push(byte[] data)
		{
			mBuffer.Push(data);
			// Counts all buffered bytes, so Push gives correct counts only before any of this
			// buffer has been sent.
			mBytesRemaining = mBuffer.Length;
		}

		private MessageBuffer mBuffer;
		private int mBytesSent;
		private int mBytesRemaining;
	}
}
