// Stand-in for the game's server: the monsters of its maps. Each line of a map keeps its monsters in
// memory, placed from the server's own table (the client's monster sheet names them): plain monsters,
// the demon kings of the field maps and the fixed-point bosses; a role that loads the line is shown the
// ones alive. A skill's hit takes the skill's damage from its target's hit points,
// and a monster at 0 dies and leaves the view of every role on the map (its spoils go to its killer's
// guild's auction, Market.cs); after the time its row of the table gives, it comes back at full hit
// points into the view of every role on the line. A role on the map is told that it may fight, and
// its hit points.
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GameS2CSprotoType;
using GameSprotoType;
using Sproto;

namespace GameServer
{
	/// <summary>A monster of a map and what is left of its hit points.</summary>
	public sealed class Monster
	{
		public string uid;
		public int cfgId;
		public int level;
		public long hp;
		public long maxHp;
		public int posX;
		public int posZ;
		/// <summary>A plain monster, a demon king or a fixed-point boss.</summary>
		public int kind;
		/// <summary>Its row of the placing table; null for one placed later, which does not come back.</summary>
		public int[] placed;
	}

	/// <summary>The monsters alive on each map.</summary>
	public static class Monsters
	{
		public const int Plain = 0;
		public const int DemonKing = 1;
		public const int FixedPointBoss = 2;
		public const int StarBoss = 3;

		/// <summary>
		/// The monsters placed on each map line (map id and two-digit line): monster id, level, hit points,
		/// x and z (hundredths of a metre), kind, and the seconds after its death that it comes back.
		/// </summary>
		private static readonly Dictionary<string, int[][]> gPlaced = new Dictionary<string, int[][]>
		{
			{ "1100601", new[] { new[] { 1200101, 3, 300, 300, 300, Plain, 5 } } },
			{ "1100701", new[] { new[] { 1200102, 2, 50, 2100, 2000, Plain, 30 }, new[] { 1200111, 20, 5000, 2600, 2600, DemonKing, 300 } }
				.Concat(Enumerable.Range(1, 11).Select(i => new[] { 1200102, 2, 50, 2700 + 100 * i, 2700, Plain, 30 })).ToArray() },
			{ "1100801", new[] { new[] { 1200111, 30, 8000, 300, 300, DemonKing, 300 }, new[] { 1200111, 30, 8000, 600, 300, DemonKing, 300 } }
				.Concat(Enumerable.Range(1, 6).Select(i => new[] { 1200102, 28, 800, 300 + 100 * i, 700, Plain, 30 })).ToArray() },
			{ "1100702", new[] { new[] { 1200121, 25, 6000, 300, 300, FixedPointBoss, 300 }, new[] { 1200121, 25, 6000, 600, 300, FixedPointBoss, 300 } }
				.Concat(Enumerable.Range(1, 5).Select(i => new[] { 1200102, 2, 50, 300 + 100 * i, 700, Plain, 30 })).ToArray() },
			{ "1100901", new[] { new[] { 1200121, 25, 6000, 300, 300, FixedPointBoss, 300 }, new[] { 1200131, 20, 4000, 900, 900, StarBoss, 300 } } },
			{ "1100703", new[] { new[] { 1200131, 10, 3000, 300, 300, StarBoss, 300 }, new[] { 1200131, 10, 3000, 600, 300, StarBoss, 300 } } },
			{ "1100802", new[] { new[] { 1200131, 35, 9000, 300, 300, StarBoss, 300 } } },
			{ "1101201", new[] { new[] { 1200201, 5, 1000, 2800, 2400, Plain, 30 } } },
		};
		/// <summary>The camp of the map's monsters; a role stands in camp 0.</summary>
		public const int Camp = 1;
		private static readonly Dictionary<string, List<Monster>> gAlive = new Dictionary<string, List<Monster>>();
		private static long gNextId = 1;

		/// <summary>The monsters alive on a map line; the first look at a line places its monsters.</summary>
		public static List<Monster> OnMap(string mapUid)
		{
			List<Monster> alive;
			if (!gAlive.TryGetValue(mapUid, out alive))
			{
				int[][] placed;
				alive = gPlaced.TryGetValue(mapUid, out placed)
					? placed.Select(x => new Monster { uid = "02" + (gNextId++).ToString("D14"), cfgId = x[0], level = x[1], hp = x[2], maxHp = x[2], posX = x[3], posZ = x[4], kind = x[5], placed = x }).ToList()
					: new List<Monster>();
				gAlive[mapUid] = alive;
			}
			return alive;
		}

		/// <summary>Places a monster on a map line later (monster id, level, hit points, x and z; a row of the table comes back after its death).</summary>
		public static Monster Place(string mapUid, int[] m)
		{
			Monster monster = new Monster { uid = "02" + (gNextId++).ToString("D14"), cfgId = m[0], level = m[1], hp = m[2], maxHp = m[2], posX = m[3], posZ = m[4], kind = m.Length > 5 ? m[5] : Plain, placed = m.Length > 6 ? m : null };
			OnMap(mapUid).Add(monster);
			return monster;
		}

		/// <summary>The map lines where monsters of a kind were placed, in the table's order.</summary>
		public static IEnumerable<string> LinesOf(int kind)
		{
			return gPlaced.Where(x => x.Value.Any(m => m[5] == kind)).Select(x => x.Key);
		}
	}

	public sealed partial class GameSession
	{
		/// <summary>
		/// What a role on a map may do, as bits of its ability mask: move (bit 0; the server keeps
		/// where it walks), use skills (bit 1) and normal attacks (bit 5).
		/// </summary>
		private const long RoleAbility = 1 << 0 | 1 << 1 | 1 << 5;

		/// <summary>A role's hit points, full, as its basic data sends them.</summary>
		private const long RoleHp = 100;

		/// <summary>The role's fighting data on its map: it may fight, at full hit points.</summary>
		private void PushFightingData()
		{
			if (mRole == null)
			{
				return;
			}
			game_s2c_update_fighting_data.request fighting = new game_s2c_update_fighting_data.request();
			fighting.role_uid = mRole.uid;
			fighting.fight_data = new fight_data_info { ability = RoleAbility };
			Push(GameS2CProtocol.game_s2c_update_fighting_data.Tag, fighting);
			game_s2c_update_HP.request hp = new game_s2c_update_HP.request();
			hp.role_uid = mRole.uid;
			hp.hp = RoleHp;
			hp.max_hp = RoleHp;
			Push(GameS2CProtocol.game_s2c_update_HP.Tag, hp);
		}

		/// <summary>The line of the map the role is on.</summary>
		private string MapUid
		{
			get { return mMapUid ?? mRole.mapId + "01"; }
		}

		/// <summary>The monsters alive on the role's map line come into its view.</summary>
		private void PushMonsters()
		{
			if (mRole == null)
			{
				return;
			}
			Push(GameS2CProtocol.game_s2c_object_spawn.Tag, Spawn(mRole.mapId, Monsters.OnMap(MapUid)));
		}

		/// <summary>Monsters of a map coming into view.</summary>
		private static game_s2c_object_spawn.request Spawn(int mapId, List<Monster> monsters)
		{
			game_s2c_object_spawn.request spawn = new game_s2c_object_spawn.request();
			spawn.object_list = new object_list();
			spawn.object_list.bioticor_list = monsters.Select(x => new bioticor_visual
			{
				role_uid = x.uid,
				basic = new basicply_visual { level = x.level, hp = x.hp, max_hp = x.maxHp },
				extra = new extraply_visual { camp = Monsters.Camp },
				pos = new position { map_id = mapId, pos_x = x.posX, pos_y = 0, pos_z = x.posZ },
				cfg_info = new cfg_infob { id = x.cfgId },
			}).ToList();
			return spawn;
		}

		/// <summary>
		/// A monster of the role's map line takes the damage: every role on the map sees its hit points,
		/// and at 0 it dies and leaves their view.
		/// </summary>
		private void HitMonster(string uid, long damage)
		{
			List<Monster> alive = Monsters.OnMap(MapUid);
			Monster monster = alive.Find(x => x.uid == uid);
			if (monster == null)
			{
				return;
			}
			monster.hp = System.Math.Max(0, monster.hp - damage);
			game_s2c_update_HP.request hp = new game_s2c_update_HP.request();
			hp.role_uid = monster.uid;
			hp.hp = monster.hp;
			hp.max_hp = monster.maxHp;
			PushToMap(GameS2CProtocol.game_s2c_update_HP.Tag, hp);
			if (monster.hp == 0)
			{
				alive.Remove(monster);
				Market.PutUpSpoils(mRole.guild, monster.cfgId);
				game_s2c_object_dead.request dead = new game_s2c_object_dead.request();
				dead.object_uid = monster.uid;
				PushToMap(GameS2CProtocol.game_s2c_object_dead.Tag, dead);
				if (monster.placed != null)
				{
					string mapUid = MapUid;
					Task.Delay(monster.placed[6] * 1000).ContinueWith(_ => Respawn(mapUid, monster.placed));
				}
			}
		}

		/// <summary>A dead monster's row places a new one on its map line, in the view of every role there.</summary>
		private static void Respawn(string mapUid, int[] placed)
		{
			lock (Accounts.Sync)
			{
				Monster monster = Monsters.Place(mapUid, placed);
				List<GameSession> there;
				lock (gSessions)
				{
					there = gSessions.Where(x => x.mRole != null && x.MapUid == mapUid).ToList();
				}
				foreach (GameSession session in there)
				{
					try
					{
						session.Deliver(GameS2CProtocol.game_s2c_object_spawn.Tag, Spawn(session.mRole.mapId, new List<Monster> { monster }));
					}
					catch (System.Exception e) when (e is System.IO.IOException || e is System.ObjectDisposedException)
					{
						// That client went away meanwhile.
					}
				}
			}
		}

		/// <summary>Pushes to this role and to every other role on its map.</summary>
		private void PushToMap(int tag, SprotoTypeBase message)
		{
			Push(tag, message);
			foreach (Role role in OnlineRoles().Where(x => x != mRole && x.mapId == mRole.mapId))
			{
				PushToRole(role.uid, tag, message);
			}
		}
	}
}
