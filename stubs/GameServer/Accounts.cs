// Stand-in for the game's server: the accounts, roles and server list it keeps in memory, and the
// small HTTP front the client's login screens talk to (register, auth, server list, notices,
// update info, the resource packages of the update host). Nothing is stored beyond the life of the
// process.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Web;

namespace GameServer
{
	/// <summary>
	/// A role and what it has; each area of the game adds its part in a partial file of its own.
	/// </summary>
	public sealed partial class Role
	{
		public string uid;
		public string name;
		public int career;
		public int sex;
		public int level = 1;
		public int mapId;
		public int posX;
		public int posY;
		public int posZ;
		public int direct;
	}

	public sealed class Account
	{
		public string userName;
		/// <summary>Lower-case hex MD5 of the password, as the client's auth form sends it.</summary>
		public string passwordMd5;
		public string uid;
		public string authToken;
		public readonly List<Role> roles = new List<Role>();
		/// <summary>The role last selected; a reconnect carries on with it.</summary>
		public Role currentRole;
	}

	/// <summary>
	/// Everything the server remembers; every access holds the lock on Sync.
	/// </summary>
	public static class Accounts
	{
		public static readonly object Sync = new object();

		public static string GameHost;
		public static string AuthHost;
		public static int StartMapId;
		/// <summary>Places in the line a game login queues behind; 0: the server is not full.</summary>
		public static int QueueLength;
		/// <summary>The folder of the resource packages the update host serves; null: none.</summary>
		public static string PackageDir;

		private static readonly Dictionary<string, Account> byName = new Dictionary<string, Account>();
		private static readonly Dictionary<string, Account> byUid = new Dictionary<string, Account>();
		private static readonly Dictionary<string, Role> rolesByUid = new Dictionary<string, Role>();
		private static readonly Dictionary<string, Account> reconnectTokens = new Dictionary<string, Account>();
		private static long nextId = 1;

		public static string Md5(string text)
		{
			byte[] hash = MD5.HashData(Encoding.UTF8.GetBytes(text ?? string.Empty));
			return Convert.ToHexString(hash).ToLowerInvariant();
		}

		private static string NewToken()
		{
			return Convert.ToHexString(RandomNumberGenerator.GetBytes(16)).ToLowerInvariant();
		}

		private static Account Create(string userName, string passwordMd5)
		{
			Account account = new Account();
			account.userName = userName;
			account.passwordMd5 = passwordMd5;
			account.uid = (100000 + nextId++).ToString();
			byName[userName] = account;
			byUid[account.uid] = account;
			Console.WriteLine("account {0} created for {1}", account.uid, userName);
			return account;
		}

		public static Account FindByUid(string uid)
		{
			Account account;
			return uid != null && byUid.TryGetValue(uid, out account) ? account : null;
		}

		public static Role FindRole(string roleUid)
		{
			Role role;
			return roleUid != null && rolesByUid.TryGetValue(roleUid, out role) ? role : null;
		}

		/// <summary>Every role of every account, in the world or not.</summary>
		public static IEnumerable<Role> AllRoles()
		{
			return rolesByUid.Values;
		}

		/// <summary>
		/// Player uids carry their object type in the first two digits; 01 is a player.
		/// </summary>
		public static Role CreateRole(Account account, string name, int career, int sex)
		{
			Role role = new Role();
			role.uid = "01" + (nextId++).ToString("D14");
			role.name = name;
			role.career = career;
			role.sex = sex;
			role.mapId = StartMapId;
			account.roles.Add(role);
			rolesByUid[role.uid] = role;
			GameSession.GiveStartItems(role);
			return role;
		}

		/// <summary>
		/// The client fetches one right after login and again after each reconnect.
		/// </summary>
		public static string IssueReconnectToken(Account account)
		{
			string token = NewToken();
			reconnectTokens[token] = account;
			return token;
		}

		public static void ForgetReconnectTokens()
		{
			reconnectTokens.Clear();
		}

		public static Account UseReconnectToken(string token)
		{
			Account account;
			return token != null && reconnectTokens.TryGetValue(token, out account) ? account : null;
		}

		/// <summary>
		/// Answers one HTTP request from the client; the path picks the service.
		/// </summary>
		public static void Serve(HttpListenerContext context)
		{
			Dictionary<string, string> form = ReadForm(context.Request);
			string path = context.Request.Url.AbsolutePath.TrimEnd('/');
			if (path.StartsWith(PackagePath))
			{
				ServePackage(context.Response, path.Substring(PackagePath.Length));
				return;
			}
			object reply;
			lock (Sync)
			{
				switch (path)
				{
				case "/reg":
					reply = Register(form);
					break;
				case "/login_cs_auth":
				case "/auth":
					reply = Auth(form);
					break;
				case "/server_list":
					reply = ServerList(form);
					break;
				case "/announce":
					reply = Bulletins.Announce();
					break;
				case "/update_info":
					reply = UpdateInfo(form);
					break;
				default:
					reply = null;
					break;
				}
			}
			Console.WriteLine("http {0} -> {1}", path, reply == null ? "404" : "200");
			HttpListenerResponse response = context.Response;
			if (reply == null)
			{
				response.StatusCode = 404;
				response.Close();
				return;
			}
			byte[] body = Encoding.UTF8.GetBytes(JsonSerializer.Serialize(reply));
			response.ContentType = "application/json; charset=utf-8";
			response.ContentLength64 = body.Length;
			response.OutputStream.Write(body, 0, body.Length);
			response.Close();
		}

		private const string PackagePath = "/res/";

		/// <summary>
		/// The package file of that name in the package folder; null when there is none.
		/// </summary>
		private static string FindPackage(string name)
		{
			if (PackageDir == null || name.Length == 0 || name != Path.GetFileName(name))
			{
				return null;
			}
			string file = Path.Combine(PackageDir, name);
			return File.Exists(file) ? file : null;
		}

		/// <summary>
		/// The update host: the form's data names the files the client wants ("remain": the packages
		/// it has not unpacked yet); the answer gives the bytes of those the server holds and where
		/// to download them.
		/// </summary>
		private static object UpdateInfo(Dictionary<string, string> form)
		{
			long size = 0;
			Dictionary<string, JsonElement> data = null;
			try
			{
				data = JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(Field(form, "data"));
			}
			catch (JsonException)
			{
			}
			JsonElement files;
			if (Field(form, "downType") == "remain" && data != null && data.TryGetValue("files", out files) && files.ValueKind == JsonValueKind.Array)
			{
				foreach (JsonElement file in files.EnumerateArray())
				{
					string package = FindPackage(file.ToString());
					if (package != null)
					{
						size += new FileInfo(package).Length;
					}
				}
			}
			return new Dictionary<string, object>
			{
				{ "code", 0 },
				{ "size", size },
				{ "down_host", PackageDir != null ? "http://" + AuthHost + PackagePath : "" },
			};
		}

		private static void ServePackage(HttpListenerResponse response, string name)
		{
			string file = FindPackage(name);
			Console.WriteLine("http {0}{1} -> {2}", PackagePath, name, file == null ? "404" : "200");
			if (file == null)
			{
				response.StatusCode = 404;
				response.Close();
				return;
			}
			byte[] body = File.ReadAllBytes(file);
			response.ContentType = "application/zip";
			response.ContentLength64 = body.Length;
			response.OutputStream.Write(body, 0, body.Length);
			response.Close();
		}

		private static Dictionary<string, string> ReadForm(HttpListenerRequest request)
		{
			Dictionary<string, string> form = new Dictionary<string, string>();
			string text = string.Empty;
			if (request.HasEntityBody)
			{
				using (StreamReader reader = new StreamReader(request.InputStream, Encoding.UTF8))
				{
					text = reader.ReadToEnd();
				}
			}
			var fields = HttpUtility.ParseQueryString(text);
			foreach (string key in fields.AllKeys)
			{
				if (key != null)
				{
					form[key] = fields[key];
				}
			}
			return form;
		}

		private static string Field(Dictionary<string, string> form, string key)
		{
			string value;
			return form.TryGetValue(key, out value) ? value : string.Empty;
		}

		private static Dictionary<string, object> Error(int errno, string errmsg)
		{
			return new Dictionary<string, object> { { "errno", errno }, { "errmsg", errmsg } };
		}

		/// <summary>
		/// The register form carries the plain password.
		/// </summary>
		private static object Register(Dictionary<string, string> form)
		{
			string userName = Field(form, "username");
			if (userName.Length == 0)
			{
				return Error(1, "empty user name");
			}
			if (byName.ContainsKey(userName))
			{
				return Error(2, "user name taken");
			}
			Create(userName, Md5(Field(form, "password")));
			return new Dictionary<string, object> { { "errno", 0 } };
		}

		/// <summary>
		/// The auth form carries the MD5 of the password. An unknown user name gets an account made
		/// on the spot (guest logins only ever come this way).
		/// </summary>
		private static object Auth(Dictionary<string, string> form)
		{
			string userName = Field(form, "username");
			string passwordMd5 = Field(form, "password").ToLowerInvariant();
			if (userName.Length == 0)
			{
				return Error(1, "empty user name");
			}
			Account account;
			if (!byName.TryGetValue(userName, out account))
			{
				account = Create(userName, passwordMd5);
			}
			else if (account.passwordMd5 != passwordMd5)
			{
				return Error(3, "wrong password");
			}
			account.authToken = NewToken();
			return new Dictionary<string, object>
			{
				{ "errno", 0 },
				{ "token", account.authToken },
				{ "timeout", 86400 },
				{ "user_uid", account.uid },
				{ "channel_params", "" },
			};
		}

		/// <summary>The name of the one server.</summary>
		public const string ServerName = "Local";

		/// <summary>
		/// One server, this one; its player fields show the account's first role.
		/// </summary>
		private static object ServerList(Dictionary<string, string> form)
		{
			Account account = FindByUid(Field(form, "user_uid"));
			Role role = account != null && account.roles.Count > 0 ? account.roles[0] : null;
			Dictionary<string, object> server = new Dictionary<string, object>
			{
				{ "id", 1 },
				{ "name", ServerName },
				{ "status", "1" },
				{ "ip", GameHost },
				{ "authip", AuthHost },
				{ "is_new", false },
				{ "tag", "" },
				{ "sub_type", 1 },
				{ "player_icon", "" },
				{ "player_desc", "" },
				{ "player_name", role != null ? role.name : "" },
				{ "player_level", role != null ? role.level : 0 },
				{ "player_career", role != null ? role.career : 0 },
				{ "player_uid", role != null ? role.uid : "" },
			};
			return new List<object> { server };
		}
	}
}
