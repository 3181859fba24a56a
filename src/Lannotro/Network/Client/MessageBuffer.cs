/*
 * Growable byte buffer sized in whole 64 KiB pages. Length counts the valid bytes at the front.
 * Push appends and, when it grows the array, keeps the existing contents. Reset sets Length
 * directly and moves to a larger array when the requested capacity needs more pages; that array is
 * empty unless discard is false.
 */
using System;
using System.Net.Sockets;

namespace Lannotro.Network.Client
{
	public class MessageBuffer
	{
		public MessageBuffer(TimeSpan shrinkTime)
		{
			mBuffer = null;
			mPages = 0;
			mLength = 0;
			mLastRecreateTime = DateTime.MinValue;
			mShrinkTime = shrinkTime;
		}

		public MessageBuffer(int capacity, TimeSpan shrinkTime)
		{
			// One page more than the whole pages in capacity: a capacity of 2 gives 1 page, an
			// array of 65536 bytes.
			mPages = ((capacity >> 16) + 1);
			mBuffer = new byte[mPages << 16];
			mLength = 0;
			mLastRecreateTime = DateTime.Now;
			mShrinkTime = shrinkTime;
		}

		public byte[] Buffer
		{
			get { return mBuffer; }
		}

		public int Length
		{
			get { return mLength; }
		}

		public void Reset()
		{
			Reset(0);
		}

		public void Reset(int capacity)
		{
			Reset(capacity, true);
		}

		public void Reset(int capacity, bool discard)
		{
			if ((capacity >> 16) >= mPages)
			{
				Recreate(capacity, discard);
			}
			else if (mPages > 1 && mPages << 16 < capacity >> 1)
			{
				var now = DateTime.Now;
				if ((now - mLastRecreateTime) > mShrinkTime)
				{
					mPages = (capacity >> 16) + 1;
					mBuffer = new byte[mPages << 16];
					mLastRecreateTime = now;
				}
			}
			mLength = capacity;
		}

		public void Push(byte[] data)
		{
			var needed = mLength + data.Length;
			// Grows once needed reaches the page limit: Length 65530 plus 10 bytes gives 65540,
			// and 65540 >> 16 = 1 is not below 1 page, so the array moves to 2 pages.
			if (mPages <= needed >> 16)
			{
				Recreate(needed, false);
			}
			System.Buffer.BlockCopy(data, 0, mBuffer, mLength, data.Length);
			mLength = needed;
		}

		private void Recreate(int capacity, bool discard)
		{
			var pages = (capacity >> 16) + 1;
			var buffer = new byte[pages << 16];
			if (!discard)
			{
				System.Buffer.BlockCopy(mBuffer, 0, buffer, 0, mLength);
			}
			mPages = pages;
			mBuffer = buffer;
			mLastRecreateTime = DateTime.Now;
		}

		private byte[] mBuffer;
		private int mPages;
		private int mLength;
		private DateTime mLastRecreateTime;
		private TimeSpan mShrinkTime;
	}
}
