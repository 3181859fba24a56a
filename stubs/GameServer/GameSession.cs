// Stand-in for the game's server: one client connection. Decodes each request with the client's
// own protocol table (GameProtocol), answers it with its response type, and pushes what the
// client waits for with the server-to-client table (GameS2CProtocol). Login, roles and entering
// the world are answered here; each area of the game answers its requests in a partial file of its own,
// with methods marked [Answers]. Other requests are unanswered: they fail (the error sheet's
// ERR_UNKOWN), and the server says so.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using GameSprotoType;
using Sproto;

namespace GameServer
{
	public sealed partial class GameSession
	{
		/// <summary>The sessions whose connection is open, for pushes to another role.</summary>
		private static readonly List<GameSession> gSessions = new List<GameSession>();
		/// <summary>The [Answers] methods of all partial files, by request tag.</summary>
		private static readonly Dictionary<int, MethodInfo> gAnswers = FindAnswers();
		private readonly TcpClient mClient;
		private readonly NetworkStream mStream;
		private readonly string mName;
		private readonly List<KeyValuePair<int, SprotoTypeBase>> mPushes = new List<KeyValuePair<int, SprotoTypeBase>>();
		// Decodes the client's requests with the same protocol table the client encodes them with.
		private readonly SprotoRpc mRpc = new SprotoRpc(null, GameProtocol.Instance);
		private Account mAccount;
		private Role mRole;
		private string mMapUid;
		/// <summary>The errno of a request with no answer, or whose answer throws: ERR_UNKOWN's value in conf_cli_define_ErrorCode (text 20102).</summary>
		private const long ErrUnanswered = 1;
		/// <summary>
		/// The client only hands a push on when its header has a session, so pushes get their own.
		/// </summary>
		private long mPushSession = 1;

		public GameSession(TcpClient client)
		{
			mClient = client;
			mStream = client.GetStream();
			mName = client.Client.RemoteEndPoint.ToString();
		}

		private static long UnixMs
		{
			get { return DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(); }
		}

		public void Run()
		{
			Console.WriteLine("{0} connected", mName);
			lock (gSessions)
			{
				gSessions.Add(this);
			}
			try
			{
				byte[] body;
				while ((body = Packet.Read(mStream)) != null)
				{
					OnPacket(body);
				}
			}
			catch (Exception e)
			{
				Console.WriteLine("{0} error: {1}", mName, e.Message);
			}
			lock (gSessions)
			{
				gSessions.Remove(this);
			}
			lock (Accounts.Sync)
			{
				RefreshSight();
			}
			LeaveWorld();
			mClient.Close();
			Console.WriteLine("{0} closed", mName);
		}

		private void OnPacket(byte[] body)
		{
			SprotoRpc.RpcInfo info;
			try
			{
				info = mRpc.Dispatch(body);
			}
			catch (KeyNotFoundException e)
			{
				Console.WriteLine("{0} {1}; ignored", mName, e.Message);
				return;
			}
			if (info.type != SprotoRpc.RpcType.REQUEST)
			{
				Console.WriteLine("{0} sent a response (session {1}); ignored", mName, info.session);
				return;
			}
			int tag = info.tag.Value;
			SprotoTypeBase request = info.requestObj;
			ProtocolFunctionDictionary c2s = GameProtocol.Instance.Protocol;
			SprotoTypeBase response = c2s.HasResponse(tag) ? c2s.GenResponse(tag, Array.Empty<byte>(), 0, 0) : null;
			string name = request != null ? (request.GetType().DeclaringType ?? request.GetType()).Name : tag.ToString();
			lock (Accounts.Sync)
			{
				Handle(tag, request, response);
				PushBagChanges();
			}
			// Pings (every 2 s), heartbeats (every 10 s) and moves (four a second while walking) would drown the log.
			if (tag != GameProtocol.game_c2s_ping_game.Tag && tag != GameProtocol.game_c2s_heart_beat.Tag && tag != GameProtocol.game_c2s_player_move.Tag
				&& tag != GameProtocol.game_c2s_set_auto_fight.Tag)
			{
				Console.WriteLine("{0} {1} ({2}){3}", mName, name, tag, response == null ? ", no response" : string.Empty);
			}
			if (response != null && info.session.HasValue)
			{
				SprotoRpc.PackageHeader reply = new SprotoRpc.PackageHeader();
				reply.session = info.session.Value;
				lock (mStream)
				{
					Packet.Write(mStream, SprotoRpc.Pack(reply, response));
				}
			}
			foreach (KeyValuePair<int, SprotoTypeBase> push in mPushes)
			{
				Deliver(push.Key, push.Value);
			}
			mPushes.Clear();
		}

		/// <summary>Closes every client connection; returns how many there were.</summary>
		public static int DropAll()
		{
			List<GameSession> sessions;
			lock (gSessions)
			{
				sessions = new List<GameSession>(gSessions);
			}
			foreach (GameSession session in sessions)
			{
				session.mClient.Close();
			}
			return sessions.Count;
		}

		/// <summary>Pushes a message to this client after the response to its current request.</summary>
		private void Push(int tag, SprotoTypeBase message)
		{
			mPushes.Add(new KeyValuePair<int, SprotoTypeBase>(tag, message));
		}

		/// <summary>Sends a push to this client at once.</summary>
		private void Deliver(int tag, SprotoTypeBase message)
		{
			SprotoRpc.PackageHeader pushHeader = new SprotoRpc.PackageHeader();
			pushHeader.type = tag;
			lock (mStream)
			{
				pushHeader.session = mPushSession++;
				Packet.Write(mStream, SprotoRpc.Pack(pushHeader, message));
			}
			Console.WriteLine("{0} push {1} ({2})", mName, (message.GetType().DeclaringType ?? message.GetType()).Name, tag);
		}

		/// <summary>
		/// Pushes a message to the client that plays the given role now; false when none does.
		/// </summary>
		private static bool PushToRole(string roleUid, int tag, SprotoTypeBase message)
		{
			GameSession session;
			lock (gSessions)
			{
				session = gSessions.Find(x => x.mRole != null && x.mRole.uid == roleUid);
			}
			if (session == null)
			{
				return false;
			}
			session.Deliver(tag, message);
			return true;
		}

		/// <summary>The roles that are in the world now, one per client.</summary>
		private static List<Role> OnlineRoles()
		{
			lock (gSessions)
			{
				return gSessions.Where(x => x.mRole != null).Select(x => x.mRole).ToList();
			}
		}

		/// <summary>Marks a method of a partial file as the answer to one request.</summary>
		[AttributeUsage(AttributeTargets.Method)]
		private sealed class AnswersAttribute : Attribute
		{
			public readonly int tag;

			public AnswersAttribute(int tag)
			{
				this.tag = tag;
			}
		}

		private static Dictionary<int, MethodInfo> FindAnswers()
		{
			Dictionary<int, MethodInfo> answers = new Dictionary<int, MethodInfo>();
			foreach (MethodInfo method in typeof(GameSession).GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public))
			{
				AnswersAttribute answer = method.GetCustomAttribute<AnswersAttribute>();
				if (answer != null)
				{
					answers.Add(answer.tag, method);
				}
			}
			return answers;
		}

		private void Handle(int tag, SprotoTypeBase request, SprotoTypeBase response)
		{
			switch (tag)
			{
			case GameProtocol.game_c2s_per_login.Tag:
				((game_c2s_per_login.response)response).errno = 0;
				break;
			case GameProtocol.game_c2s_login.Tag:
				Login((game_c2s_login.request)request, (game_c2s_login.response)response);
				break;
			case GameProtocol.game_c2s_role_list.Tag:
				RoleList((game_c2s_role_list.response)response);
				break;
			case GameProtocol.game_c2s_create_role.Tag:
				CreateRole((game_c2s_create_role.request)request, (game_c2s_create_role.response)response);
				break;
			case GameProtocol.game_c2s_select_role.Tag:
				SelectRole((game_c2s_select_role.request)request, (game_c2s_select_role.response)response);
				break;
			case GameProtocol.game_c2s_enter_gameworld.Tag:
				((game_c2s_enter_gameworld.response)response).errno = mRole != null ? 0 : 1;
				PushLoadZone();
				break;
			case GameProtocol.game_c2s_enter_map.Tag:
				EnterMap((game_c2s_enter_map.request)request, (game_c2s_enter_map.response)response);
				break;
			case GameProtocol.game_c2s_heart_beat.Tag:
				((game_c2s_heart_beat.response)response).tick = UnixMs;
				break;
			case GameProtocol.game_c2s_ping_game.Tag:
				game_c2s_ping_game.request ping = (game_c2s_ping_game.request)request;
				if (ping.HasUserdata)
				{
					((game_c2s_ping_game.response)response).userdata = ping.userdata;
				}
				break;
			case GameProtocol.game_c2s_get_reconnect_token.Tag:
				GetReconnectToken((game_c2s_get_reconnect_token.response)response);
				break;
			case GameProtocol.game_c2s_reconnect.Tag:
				Reconnect((game_c2s_reconnect.request)request, (game_c2s_reconnect.response)response);
				break;
			case GameProtocol.game_c2s_load_map_ok.Tag:
				PushVisualEquipment();
				PushWorldBossRank();
				Push(GameS2CProtocol.game_s2c_alcohol_update.Tag, BanquetState());
				PushFightingData();
				PushMonsters();
				ShowOnMap();
				break;
			case GameProtocol.game_c2s_logout.Tag:
				LeaveWorld();
				if (mAccount != null)
				{
					mAccount.currentRole = null;
				}
				mRole = null;
				mMapUid = null;
				RefreshSight();
				break;
			default:
				// An [Answers] method takes the request and the response (when the request has one).
				MethodInfo method;
				if (gAnswers.TryGetValue(tag, out method))
				{
					object[] args = method.GetParameters().Length == 2 ? new object[] { request, response } : new object[] { request ?? response };
					try
					{
						method.Invoke(this, args);
					}
					catch (TargetInvocationException e)
					{
						// An answer that throws fails its request, as one with no answer does.
						Console.WriteLine("{0} {1} failed: {2}", mName, method.Name, e.InnerException);
						Fail(response);
					}
				}
				else
				{
					// A request the server has no answer for fails, as the error sheet's ERR_UNKOWN.
					Console.WriteLine("{0} request {1} unanswered", mName, tag);
					Fail(response);
				}
				break;
			}
		}

		/// <summary>Sets the errno of a response (when it has one) to ERR_UNKOWN's.</summary>
		private static void Fail(SprotoTypeBase response)
		{
			PropertyInfo errno = response != null ? response.GetType().GetProperty("errno") : null;
			if (errno != null)
			{
				errno.SetValue(response, ErrUnanswered);
			}
		}

		/// <summary>
		/// The uid and token are the ones the HTTP auth handed out.
		/// </summary>
		private void Login(game_c2s_login.request req, game_c2s_login.response rsp)
		{
			Account account = Accounts.FindByUid(req.user_uid);
			if (account == null || account.authToken == null || account.authToken != req.token)
			{
				rsp.errno = 1;
				return;
			}
			mAccount = account;
			rsp.errno = 0;
			rsp.time = UnixMs;
			rsp.is_enter_rank = Accounts.QueueLength > 0;
		}

		private void RoleList(game_c2s_role_list.response rsp)
		{
			if (mAccount == null)
			{
				rsp.errno = 1;
				return;
			}
			List<player_role_info> list = new List<player_role_info>();
			foreach (Role role in mAccount.roles)
			{
				player_role_info info = new player_role_info();
				info.role_uid = role.uid;
				info.player_name = role.name;
				info.player_career = role.career;
				info.player_sex = role.sex;
				info.player_fight = role.Power;
				info.level = role.level;
				info.is_first_enter = IsFirstFight(role);
				info.equipment = VisualEquipment(role);
				list.Add(info);
			}
			rsp.errno = 0;
			rsp.role_list = list;
		}

		private void CreateRole(game_c2s_create_role.request req, game_c2s_create_role.response rsp)
		{
			if (mAccount == null || string.IsNullOrEmpty(req.player_name))
			{
				rsp.errno = 1;
				return;
			}
			if (Accounts.AllRoles().Any(x => x.name == req.player_name))
			{
				rsp.errno = ErrorCode.ERR_ROLENAME_IS_EXISTED;
				return;
			}
			Role role = Accounts.CreateRole(mAccount, req.player_name, (int)req.player_career, (int)req.player_sex);
			Console.WriteLine("{0} role {1} '{2}' created", mName, role.uid, role.name);
			rsp.errno = 0;
			rsp.role_uid = role.uid;
			rsp.is_first_enter = IsFirstFight(role);
		}

		private void SelectRole(game_c2s_select_role.request req, game_c2s_select_role.response rsp)
		{
			Role role = mAccount != null ? mAccount.roles.Find(x => x.uid == req.role_uid) : null;
			if (role == null)
			{
				rsp.errno = 1;
				return;
			}
			mRole = role;
			mAccount.currentRole = role;
			mMapUid = null;
			rsp.errno = 0;
			rsp.player = MakePlayer(role);
			List<string> clientData = ClientDataOf(role);
			if (clientData != null)
			{
				rsp.player.client_data = clientData;
			}
			rsp.show_map_id = role.mapId;
		}

		/// <summary>
		/// The chosen role as the client fills its own player from it; the parts the client reads
		/// without checking are sent empty.
		/// </summary>
		private static player MakePlayer(Role role)
		{
			basicply basic = new basicply();
			basic.player_name = role.name;
			basic.player_career = role.career;
			basic.player_sex = role.sex;
			basic.level = role.level;
			basic.hp = RoleHp;
			basic.vip_level = VipLevel(role);
			basic.head_icon = HeadIcon(role);
			basic.login_time = DateTimeOffset.UtcNow.ToUnixTimeSeconds();

			player p = new player();
			p.role_uid = role.uid;
			p.basic = basic;
			p.extra = new extraply();
			p.extra.cur_title = role.curTitle;
			p.extra.cur_chengwei = role.chengwei;
			p.extra.total_score = TotalScore(role);
			p.extra.pk_mode = role.pkMode;
			p.extra.cur_pk = role.pkValue;
			p.extra.protect_mask = role.protectMask;
			p.special_package = MakeSpecialPackage(role);
			p.passive_skill_box = PassiveSkillBox(role);
			p.skill_box = ActiveSkillBox(role);
			p.skill_fit = SkillFit(role);
			p.mission_package = new package_data();
			p.equip = MakeEquipData(role);
			p.equipment = VisualEquipment(role);
			p.achieve = AchieveInfo(role);
			p.pet_data = MakePetData(role);
			p.show_attr = ShowAttrs(role, basic.hp);
			p.client_data = new List<string>();
			return p;
		}

		private void EnterMap(game_c2s_enter_map.request req, game_c2s_enter_map.response rsp)
		{
			if (mRole == null)
			{
				rsp.errno = 1;
				return;
			}
			if (req.map_id != mRole.mapId)
			{
				mMapUid = null;
			}
			if (!EnterLine(req, rsp))
			{
				return;
			}
			EnterCopy((int)req.map_id);
			mRole.mapId = (int)req.map_id;
			if (req.HasPos_x)
			{
				mRole.posX = (int)req.pos_x;
				mRole.posY = (int)req.pos_y;
				mRole.posZ = (int)req.pos_z;
			}
			mRole.direct = (int)req.direct;
			rsp.errno = 0;
			PushLoadZone();
			PushCopyTimer();
		}

		/// <summary>
		/// Puts the role on its map: the client loads the map named here and then shows the world.
		/// The map uid ends in the two-digit line number. now: sent at once, not after the answer.
		/// </summary>
		private void PushLoadZone(bool now = false)
		{
			if (mRole == null)
			{
				return;
			}
			if (mMapUid == null)
			{
				mMapUid = mRole.mapId + "01";
			}
			LeaveSight();
			GameS2CSprotoType.game_s2c_load_zone.request zone = new GameS2CSprotoType.game_s2c_load_zone.request();
			zone.map_id = mRole.mapId;
			zone.pos_x = mRole.posX;
			zone.pos_y = mRole.posY;
			zone.pos_z = mRole.posZ;
			zone.direct = mRole.direct;
			zone.div_no = Maps.LineOf(mRole.mapId, mMapUid);
			zone.camp = 0;
			zone.map_uid = mMapUid;
			zone.map_name = string.Empty;
			if (now)
			{
				Deliver(GameS2CProtocol.game_s2c_load_zone.Tag, zone);
			}
			else
			{
				Push(GameS2CProtocol.game_s2c_load_zone.Tag, zone);
			}
		}

		/// <summary>
		/// Once its map is loaded, and when what it wears changes, the client and those that see the role
		/// are told how it looks: the pieces it wears, the career's default pieces on the other parts.
		/// </summary>
		private void PushVisualEquipment()
		{
			if (mRole == null)
			{
				return;
			}
			GameS2CSprotoType.game_s2c_update_visual_equipment.request visual = new GameS2CSprotoType.game_s2c_update_visual_equipment.request();
			visual.role_uid = mRole.uid;
			visual.equipment = VisualEquipment(mRole);
			PushToSeers(GameS2CProtocol.game_s2c_update_visual_equipment.Tag, visual);
		}

		private void GetReconnectToken(game_c2s_get_reconnect_token.response rsp)
		{
			if (mAccount == null)
			{
				rsp.errno = 1;
				return;
			}
			rsp.errno = 0;
			rsp.token = Accounts.IssueReconnectToken(mAccount);
			rsp.valid_time = 3600;
		}

		/// <summary>
		/// A new connection takes over the account of the one that fetched the token, and the role
		/// last selected on it.
		/// </summary>
		private void Reconnect(game_c2s_reconnect.request req, game_c2s_reconnect.response rsp)
		{
			Account account = Accounts.UseReconnectToken(req.token);
			if (account == null || account.uid != req.user_uid)
			{
				rsp.errno = 1;
				return;
			}
			mAccount = account;
			mRole = account.currentRole;
			mMapUid = null;
			rsp.errno = 0;
			if (mRole != null)
			{
				rsp.role_uid = mRole.uid;
			}
		}
	}
}
