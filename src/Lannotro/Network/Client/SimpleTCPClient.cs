using Lannotro.Log;
using System;
using System.Threading;
using System.Net.Sockets;

#if UNITY_EDITOR || UNITY_WEBPLAYER || UNITY_IPHONE || UNITY_ANDROID
using UnityEngine;
#endif

namespace Lannotro.Network.Client
{
	public class SimpleTCPClient : IClient
	{
		public SimpleTCPClient(string host, int port, int connectTimeoutSeconds)
		{
			mHost = host;
			mPort = port;
			mConnectTimeoutSeconds = connectTimeoutSeconds;
		}

		public SimpleTCPClient(string address, int connectTimeoutSeconds)
		{
			string[] split = address.Split(new char[] { ':' });
			if (split.Length != 2 || split[0].Length == 0 || split[1].Length == 0)
			{
				throw new Exception("Invalid address [" + address + "], use [host:port] example [192.168.1.1:8888].");
			}
			mHost = split[0];
			mPort = MathHelper.TransStrToInt(split[1]);
			mConnectTimeoutSeconds = connectTimeoutSeconds;
		}

		private void Initialize()
		{
            lock (mStateSync)
            {
                mState = ClientState.Nil;
            }

			mSocket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

			// create send thread
			mSendThread = new Thread(SendThread);
			mSendThread.Start();

			// create receive thread
			mReceiveThread = new Thread(ReceiveThread);
			mReceiveThread.Start();
		}

		private void Cleanup()
		{
            lock (mStateSync)
            {
                mState = ClientState.Closing;
            }

			// close socket
			if (mSocket != null)
			{
				mSocket.Close();
				mSocket = null;
			}

			// close send thread
			if (mSendThread != null)
			{
				mSendThreadQuit = true;
				mSendThread.Join();
				mSendThread = null;
			}

			// close receive thread
			if (mReceiveThread != null)
			{
				mReceiveThreadQuit = true;
				mReceiveThread.Join();
				mReceiveThread = null;
			}

            lock (mStateSync)
            {
                mState = ClientState.Closed;
            }

			// reset state
			mSocket = null;
			lock (mSenderQueue)
			{
				mSenderQueue.Reset();
			}

			mSendThreadQuit = false;
			mSendThread = null;

			mReceiver.Reset();
			mReceiveThreadQuit = false;
			mReceiveThread = null;
		}

		private void SendThread()
		{
			Thread.Sleep(100);
			while (!mSendThreadQuit)
			{
				if (mState != ClientState.Connected)
				{
					Thread.Sleep(100);
					continue;
				}

				MessageSender sender = null;
				int bytesTransferred = 0;

				lock (mSenderQueue)
				{
					bool ready = mSenderQueue.IsSending || mSenderQueue.BeReadyToSend();
					if (ready)
					{
						sender = mSenderQueue.Sending;
					}
				}

				if (sender != null)
				{
					try
					{
						bytesTransferred = mSocket.Send(sender.Buffer, sender.BytesSent, sender.BytesRemaining, SocketFlags.None);
					}
					catch (Exception e)
					{
						if (!mClosing)
						{
							PostEvent(ClientEventType.HasException, e);
						}
						break;
					}

					lock (mSenderQueue)
					{
						mSenderQueue.OnSentCompleted(bytesTransferred);
					}

                    Thread.Sleep(1);
				}
				else
				{
					Thread.Sleep(50);
				}
			}
		}

		private void ReceiveThread()
		{
			if (!EnsureConnection())
			{
				return;
			}

			while (!mReceiveThreadQuit)
			{
				int bytesTransferred = 0;
				try
				{
					bytesTransferred = mSocket.Receive(mReceiver.Buffer, mReceiver.BytesReceived, mReceiver.BytesRemaining, SocketFlags.None);
				}
				catch (Exception e)
				{
					if (!mClosing)
					{
						PostEvent(ClientEventType.HasException, e);
					}
					break;
				}

				var state = mReceiver.OnReceivedCompleted(bytesTransferred);
				if (state != MessageReceiverOnCompletedState.OK)
				{
					PostEvent(ClientEventType.ProtocolError, null);
					break;
				}

				if (mReceiver.Done)
				{
					byte[] message = new byte[mReceiver.BytesReceived];
					Buffer.BlockCopy(mReceiver.Buffer, 0, message, 0, mReceiver.BytesReceived);
					PostEvent(ClientEventType.ReceievdMessage, message);
					mReceiver.Reset();
				}
			}
		}

		private bool EnsureConnection()
		{
            lock (mStateSync)
            {
                switch (mState)
                {
                    case ClientState.Closing:
                        return false;
                    case ClientState.Connected:
                        return true;
                }
            }

            lock (mStateSync)
            {
                mState = ClientState.Connecting;
            }

			// 连接到服务器
			if (mConnectTimeoutSeconds == 0)
			{
				try
				{
					++gConnectCnt;
					mSocket.Connect(mHost, mPort);
				}
				catch (Exception e)
				{
                    if (!mClosing)
                    {
                        PostEvent(ClientEventType.HasException, e);
                    }
                }
			}
			else
			{
				Thread connectThread = new Thread(() => 
				{
					try
					{
						++gConnectCnt;
						mSocket.Connect(mHost, mPort);
					}
					catch (Exception e)
					{
                        if (!mClosing)
                        {
                            PostEvent(ClientEventType.HasException, e);
                        }
                    }
				});
				connectThread.Start();
				if (!connectThread.Join(mConnectTimeoutSeconds * 1000))
				{
					connectThread.Abort();
				}
			}

            lock (mStateSync)
            {
                if(mSocket != null)
                {
                    if (mSocket.Connected)
                    {
                        mState = ClientState.Connected;
                        return true;
                    }
                    else
                    {
                        mState = ClientState.Closed;
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
        }

        private static int gConnectCnt = 0;

		public ClientState State
		{
			get { return mState; }
		}

		public string Host
		{
			get { return mHost; }
		}

		public int Port
		{
			get { return mPort; }
		}

		public string Address
		{
			get { return string.Format("{0}:{1}", mHost, mPort); }
		}

		public void Reopen()
        {
#if UNITY_EDITOR || UNITY_WEBPLAYER || UNITY_IPHONE || UNITY_ANDROID
            if (Application.internetReachability == NetworkReachability.NotReachable)
                return;
#endif
            try
            {
                mClosing = true;
                Cleanup();
            }
            finally
            {
                mClosing = false;
            }
            Initialize();
		}

		public void Close()
		{
            try
            {
                mClosing = true;
                Cleanup();
            }
            finally
            {
                mClosing = false;
            }
        }

		public void Send(byte[] data)
		{
            if(mSocket == null || !mSocket.Connected)
            {
                PostEvent(ClientEventType.HasException, new Exception("Socket is disconnect!"));
                return;
            }

            var buffer = MessageHeader.Pack(data);
			lock (mSenderQueue)
			{
				mSenderQueue.Push(buffer);
			}
		}

		public void AddPostEvent(PostClientEvent ev)
		{
			PostEvent += ev;
		}

		public readonly string mHost;
		public readonly int mPort;
		private readonly int mConnectTimeoutSeconds;
		private readonly object mStateSync = new object();
		private ClientState mState;

		private Socket mSocket;

		private MessageSenderQueue mSenderQueue = new MessageSenderQueue(new TimeSpan(0,0,30));
		
		// my send thread.
		private bool mSendThreadQuit;
		private Thread mSendThread;

		private MessageReceiver mReceiver = new MessageReceiver(new TimeSpan(0, 0, 30));

		// my receive thread.
		private bool mReceiveThreadQuit;
		private Thread mReceiveThread;

        // post events.
		private PostClientEvent PostEvent;
        private bool mClosing;
	}
}
