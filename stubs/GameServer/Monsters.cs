// Stand-in for the game's server: the monsters of its maps. Each map keeps its monsters in memory,
// placed from the server's own table (the client's monster sheet names them); a role that loads the
// map is shown the ones alive. A skill's hit takes the skill's damage from its target's hit points,
// and a monster at 0 dies and leaves the view of every role on the map; after the time its row of the
// table gives, it comes back at full hit points into the view of every role on the map. A role on the
// map is told that it may fight, and its hit points.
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
		/// <summary>Its row of the placing table.</summary>
		public int[] placed;
	}

	/// <summary>The monsters alive on each map.</summary>
	public static class Monsters
	{
		/// <summary>
		/// The monsters placed on each map: monster id, level, hit points, x and z (hundredths of a
		/// metre), and the seconds after its death that it comes back.
		/// </summary>
		private static readonly Dictionary<int, int[][]> gPlaced = new Dictionary<int, int[][]>
		{
			{ 11006, new[] { new[] { 1200101, 3, 300, 300, 300, 5 } } },
		};
		/// <summary>The camp of the map's monsters; a role stands in camp 0.</summary>
		public const int Camp = 1;
		private static readonly Dictionary<int, List<Monster>> gAlive = new Dictionary<int, List<Monster>>();
		private static long gNextId = 1;

		/// <summary>The monsters alive on a map; the first look at a map places its monsters.</summary>
		public static List<Monster> OnMap(int mapId)
		{
			List<Monster> alive;
			if (!gAlive.TryGetValue(mapId, out alive))
			{
				int[][] placed;
				alive = gPlaced.TryGetValue(mapId, out placed) ? placed.Select(Place).ToList() : new List<Monster>();
				gAlive[mapId] = alive;
			}
			return alive;
		}

		/// <summary>A new monster of a row of the placing table, at full hit points.</summary>
		public static Monster Place(int[] x)
		{
			return new Monster { uid = "02" + (gNextId++).ToString("D14"), cfgId = x[0], level = x[1], hp = x[2], maxHp = x[2], posX = x[3], posZ = x[4], placed = x };
		}
	}

	public sealed partial class GameSession
	{
		/// <summary>
		/// What a role on a map may do, as bits of its ability mask: use skills (bit 1) and normal
		/// attacks (bit 5). Moving (bit 0) is not granted: the stand-in keeps no paths of its maps.
		/// </summary>
		private const long RoleAbility = 1 << 1 | 1 << 5;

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

		/// <summary>The monsters alive on the role's map come into its view.</summary>
		private void PushMonsters()
		{
			if (mRole == null)
			{
				return;
			}
			Push(GameS2CProtocol.game_s2c_object_spawn.Tag, Spawn(mRole.mapId, Monsters.OnMap(mRole.mapId)));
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
		/// A monster of the role's map takes the damage: every role on the map sees its hit points,
		/// and at 0 it dies and leaves their view.
		/// </summary>
		private void HitMonster(string uid, long damage)
		{
			List<Monster> alive = Monsters.OnMap(mRole.mapId);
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
				game_s2c_object_dead.request dead = new game_s2c_object_dead.request();
				dead.object_uid = monster.uid;
				PushToMap(GameS2CProtocol.game_s2c_object_dead.Tag, dead);
				int mapId = mRole.mapId;
				Task.Delay(monster.placed[5] * 1000).ContinueWith(_ => Respawn(mapId, monster.placed));
			}
		}

		/// <summary>A dead monster's row places a new one on its map, in the view of every role there.</summary>
		private static void Respawn(int mapId, int[] placed)
		{
			lock (Accounts.Sync)
			{
				Monster monster = Monsters.Place(placed);
				Monsters.OnMap(mapId).Add(monster);
				foreach (Role role in OnlineRoles().Where(x => x.mapId == mapId))
				{
					try
					{
						PushToRole(role.uid, GameS2CProtocol.game_s2c_object_spawn.Tag, Spawn(mapId, new List<Monster> { monster }));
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
