/*
 * Tracks the reading of one framed message in two phases: first the 2-byte header, then a body of
 * the size the header names. The caller receives into Buffer at offset BytesReceived for
 * BytesRemaining bytes and reports each count to OnReceivedCompleted. Once Done, the body occupies
 * the first BytesReceived bytes, and Reset must be called before the next message. A zero size
 * sets BytesRemaining to -1, so HasError holds.
 */
using System;
using System.Net.Sockets;

namespace Lannotro.Network.Client
{
	public enum MessageReceiverOnCompletedState
	{
		OK,
		HeaderError
	}

	public class MessageReceiver
	{
		public MessageReceiver(TimeSpan shrinkTime)
		{
			mBuffer = new MessageBuffer(MessageHeader.HeaderSize, shrinkTime);
			mHeader = new MessageHeader();
			mBytesReceived = 0;
			mBytesRemaining = MessageHeader.HeaderSize;
			mReceivingHeader = true;
		}

		public byte[] Buffer
		{
			get { return mBuffer.Buffer; }
		}

		public MessageHeader Header
		{
			get { return mHeader; }
		}

		public int BytesReceived
		{
			get { return mBytesReceived; }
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

		public void Reset()
		{
			mBuffer.Reset(MessageHeader.HeaderSize);
			mHeader.Reset();
			mBytesReceived = 0;
			mBytesRemaining = MessageHeader.HeaderSize;
			mReceivingHeader = true;
		}

		public MessageReceiverOnCompletedState OnReceivedCompleted(int bytesTransferred)
		{
			mBytesReceived += bytesTransferred;
			mBytesRemaining -= bytesTransferred;

			if (mBytesRemaining == 0 && mReceivingHeader)
			{
				if (mHeader.Parse(mBuffer.Buffer))
				{
					// The initial 64 KiB page fits any ushort size, so this call only sets Length.
					// Receiving then restarts at offset 0; for a size of 300, 300 bytes remain.
					mBuffer.Reset(mHeader.BodySize);
					mBytesReceived = 0;
					mBytesRemaining = mHeader.BodySize;
					mReceivingHeader = false;
				}
				else
				{
					mBytesRemaining = -1;
					return MessageReceiverOnCompletedState.HeaderError;
				}
			}
			return MessageReceiverOnCompletedState.OK;
		}

		private MessageBuffer mBuffer;
		private MessageHeader mHeader;
		private int mBytesReceived;
		private int mBytesRemaining;
		private bool mReceivingHeader;
	}
}
