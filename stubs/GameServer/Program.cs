// Stand-in for the game's server: starts the game port (sproto over TCP) and the HTTP port for
// register, auth and the server list, both on 127.0.0.1.
//
//   GameServer PORT [HTTP_PORT] [START_MAP_ID] [QUEUE] [PACKAGE_DIR] [GIFT_CODE ...]
//
// Typed on stdin: "drop" closes the client connections, "drop tokens" also forgets the reconnect tokens;
// "notice TEXT" and "announce PICTURE [COMMANDS]" push a notice and a picture announcement to the world;
// "quiz" starts the double quiz in the main city; "battle ID" begins the great battlefield's time ID;
// "war" begins the guild war, "war end" ends it.
// "hunt" ends the boss hunt.
//
// HTTP_PORT defaults to PORT + 1, START_MAP_ID (the map new roles start on) to the main city,
// 11006 (Formula.FMA_MAINCITY_MAPID); on 11001, the born map, they fight their first fight before they
// enter the world. QUEUE > 0 makes the server full: each game login queues that many places back
// (LineUp.cs). PACKAGE_DIR holds the resource packages (zip files) the update host serves under /res/
// ("-" for none). The gift codes are the only ones the server takes.
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace GameServer
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			int port;
			if (args.Length < 1 || !int.TryParse(args[0], out port))
			{
				Console.Error.WriteLine("usage: GameServer PORT [HTTP_PORT] [START_MAP_ID] [QUEUE] [PACKAGE_DIR] [GIFT_CODE ...]");
				return 2;
			}
			int httpPort = args.Length > 1 ? int.Parse(args[1]) : port + 1;
			Accounts.StartMapId = args.Length > 2 ? int.Parse(args[2]) : Maps.City;
			Accounts.QueueLength = args.Length > 3 ? int.Parse(args[3]) : 0;
			Accounts.PackageDir = args.Length > 4 && args[4] != "-" ? System.IO.Path.GetFullPath(args[4]) : null;
			for (int i = 5; i < args.Length; i++)
			{
				Operation.GiftCodes.Add(args[i]);
			}
			Errors.Load();
			Accounts.GameHost = "127.0.0.1:" + port;
			Accounts.AuthHost = "127.0.0.1:" + httpPort;

			HttpListener http = new HttpListener();
			http.Prefixes.Add("http://127.0.0.1:" + httpPort + "/");
			http.Start();
			new Thread(() => ServeHttp(http)) { IsBackground = true }.Start();
			new Thread(ReadCommands) { IsBackground = true }.Start();

			TcpListener listener = new TcpListener(IPAddress.Loopback, port);
			listener.Start();
			string url = "http://127.0.0.1:" + httpPort;
			Console.WriteLine("game server on {0}, start map {1}", Accounts.GameHost, Accounts.StartMapId);
			Console.WriteLine("regUrl {0}/reg  authUrl {0}/login_cs_auth  serverListUrl {0}/server_list", url);
			Console.WriteLine("updateInfoUrl {0}/update_info  loginannounce {0}/announce", url);
			while (true)
			{
				TcpClient client = listener.AcceptTcpClient();
				client.NoDelay = true;
				GameSession session = new GameSession(client);
				new Thread(session.Run) { IsBackground = true }.Start();
			}
		}

		/// <summary>
		/// Commands typed on stdin: "drop" closes every client connection, as a lost network does;
		/// "drop tokens" also forgets the reconnect tokens handed out, as a restarted server would.
		/// </summary>
		private static void ReadCommands()
		{
			string line;
			while ((line = Console.ReadLine()) != null)
			{
				string[] words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
				if (words.Length > 0 && words[0] == "drop")
				{
					if (words.Length > 1 && words[1] == "tokens")
					{
						lock (Accounts.Sync)
						{
							Accounts.ForgetReconnectTokens();
						}
					}
					Console.WriteLine("dropped {0} connections", GameSession.DropAll());
				}
				else if (words.Length > 1 && words[0] == "notice")
				{
					lock (Accounts.Sync)
					{
						Console.WriteLine("noticed {0} roles", GameSession.Notice(line.Trim().Substring("notice".Length).Trim()));
					}
				}
				else if (words.Length > 1 && words[0] == "announce")
				{
					lock (Accounts.Sync)
					{
						Console.WriteLine("announced to {0} roles", GameSession.Announce(words[1], words.Length > 2 ? words[2] : string.Empty));
					}
				}
				else if (words.Length > 1 && words[0] == "battle")
				{
					lock (Accounts.Sync)
					{
						Console.WriteLine("asked {0} roles", GameSession.BeginGreatBattle(long.Parse(words[1])));
					}
				}
				else if (words.Length > 0 && words[0] == "war")
				{
					lock (Accounts.Sync)
					{
						bool end = words.Length > 1 && words[1] == "end";
						int roles = end ? GameSession.EndGuildWar() : GameSession.BeginGuildWar();
						Console.WriteLine(roles < 0 ? (end ? "no guild war runs" : "a guild war runs, or no guild has a rival") : (end ? "told {0} roles" : "took {0} roles"), roles);
					}
				}
				else if (words.Length > 0 && words[0] == "hunt")
				{
					lock (Accounts.Sync)
					{
						Console.WriteLine("ended the hunt of {0} roles", GameSession.EndBossHunt());
					}
				}
				else if (words.Length > 0 && words[0] == "quiz")
				{
					lock (Accounts.Sync)
					{
						Console.WriteLine("asked {0} roles", GameSession.StartDoubleQuiz());
					}
				}
			}
		}

		private static void ServeHttp(HttpListener http)
		{
			while (true)
			{
				HttpListenerContext context = http.GetContext();
				try
				{
					Accounts.Serve(context);
				}
				catch (Exception e)
				{
					Console.WriteLine("http error: {0}", e.Message);
					context.Response.Abort();
				}
			}
		}
	}
}
