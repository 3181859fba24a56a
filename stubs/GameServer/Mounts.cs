// Stand-in for the game's server: the mount requests. A role unlocks mounts (for their price, the
// mount sheet's unlock_consume), chooses the one it rides, mounts and gets off (the change is pushed
// as the role's riding mount), raises its mount rank with rank materials from its bag, levels a mount
// and its fates (bonds of mounts) for the items each level costs, and explores mount materials with
// explore tokens, taking one for what it gives. The mounts, levels, fates, ranks and materials are the
// server's own table of the ones the client's sheets name.
using System.Collections.Generic;
using System.Linq;
using GameS2CSprotoType;
using GameSprotoType;

namespace GameServer
{
	public sealed partial class GameSession
	{
		/// <summary>The mounts there are, by id: their score per level.</summary>
		private static readonly Dictionary<long, long> gMountScores = new Dictionary<long, long> { { 16001, 100 }, { 16002, 150 } };
		/// <summary>What unlocking a mount costs in silver (the trade money); one not listed is free.</summary>
		private static readonly Dictionary<long, long> gMountPrices = new Dictionary<long, long> { { 16002, 50 } };
		/// <summary>The rank value each rank needs to reach the next; the last rank is the top.</summary>
		private static readonly long[] gRankVals = { 0, 20, 30, 0 };
		/// <summary>The rank material (the jade shard of the bag) and what one adds to the rank value.</summary>
		private const int RankMaterial = 30004;
		private const long RankValPerMaterial = 10;
		private const long ErrNotEnoughMaterial = 20137;
		private const long ErrUnknown = 1;
		/// <summary>What levelling a mount from each level costs (the mount level sheet): item and count; the last level is the top.</summary>
		private static readonly Dictionary<long, int[][]> gMountLevelCosts = new Dictionary<long, int[][]>
		{
			{ 16001, new[] { new[] { 30003, 8 }, new[] { 30003, 15 } } },
		};
		/// <summary>
		/// The fates (the mount fate sheets): the mounts a role must have unlocked, and what each
		/// level costs from the locked one up (item and count); the last level is the top.
		/// </summary>
		private static readonly Dictionary<long, KeyValuePair<long[], int[][]>> gFates = new Dictionary<long, KeyValuePair<long[], int[][]>>
		{
			{ 16101, new KeyValuePair<long[], int[][]>(new long[] { 16001, 16002 }, new[] { new[] { 30004, 2 }, new[] { 30004, 3 } }) },
		};
		/// <summary>The mount materials (the materials sheet, type 1) and what taking each gives: item and count.</summary>
		private static readonly Dictionary<long, int[]> gMountMaterials = new Dictionary<long, int[]>
		{
			{ 1801, new[] { 30003, 3 } },
			{ 1802, new[] { 30004, 1 } },
			{ 1803, new[] { 20001, 50 } },
			{ 1804, new[] { 30003, 5 } },
		};
		/// <summary>The material type of mounts, how many one exploring shows, and the explore token it takes.</summary>
		private const long MountMaterialType = 1;
		private const int MaterialsShown = 3;
		private const int ExploreToken = 20061;

		/// <summary>A new role finds two explore tokens among its special items.</summary>
		private static void GiveStartMountItems(Role role)
		{
			role.AddItem(ExploreToken, 2);
		}

		[Answers(GameProtocol.game_c2s_get_mount_data.Tag)]
		private void GetMountData(game_c2s_get_mount_data.request req, game_c2s_get_mount_data.response rsp)
		{
			if (mRole == null)
			{
				rsp.errno = ErrUnknown;
				return;
			}
			rsp.errno = 0;
			rsp.mount_data = MakeMountData(mRole);
		}

		/// <summary>A role's mounts and mount rank, as its own client or another role's query gets them.</summary>
		private static mount_data MakeMountData(Role role)
		{
			mount_data data = new mount_data();
			data.rank = role.mountRank;
			data.rank_val = role.mountRankVal;
			data.attr_list = new List<attribute>();
			data.mount_box = new List<mountply>();
			long total = 0;
			foreach (long id in gMountScores.Keys)
			{
				mountply mount = MakeMount(role, id);
				total += mount.score;
				data.mount_box.Add(mount);
			}
			data.total_score = total;
			data.fate_box = new List<fateply>();
			foreach (long id in gFates.Keys)
			{
				data.fate_box.Add(MakeFate(role, id));
			}
			return data;
		}

		private static fateply MakeFate(Role role, long id)
		{
			long level;
			role.fates.TryGetValue(id, out level);
			return new fateply { id = id, level = level, score = 0 };
		}

		/// <summary>A mount goes up a level for what its level costs.</summary>
		[Answers(GameProtocol.game_c2s_level_up_mount.Tag)]
		private void LevelUpMount(game_c2s_level_up_mount.request req, game_c2s_level_up_mount.response rsp)
		{
			long level;
			int[][] costs;
			if (mRole == null || !mRole.mounts.TryGetValue(req.mount_id, out level) || !gMountLevelCosts.TryGetValue(req.mount_id, out costs) || level > costs.Length)
			{
				rsp.errno = ErrUnknown;
				return;
			}
			int[] cost = costs[level - 1];
			if (!mRole.TakeItem(cost[0], cost[1]))
			{
				rsp.errno = ErrNotEnoughMaterial;
				return;
			}
			mRole.mounts[req.mount_id] = level + 1;
			rsp.errno = 0;
			rsp.mount = MakeMount(req.mount_id);
		}

		/// <summary>A fate whose mounts are all unlocked is unlocked, or goes up a level, for what its level costs.</summary>
		[Answers(GameProtocol.game_c2s_level_up_fate.Tag)]
		private void LevelUpFate(game_c2s_level_up_fate.request req, game_c2s_level_up_fate.response rsp)
		{
			KeyValuePair<long[], int[][]> fate;
			long level = 0;
			if (mRole == null || !gFates.TryGetValue(req.fate_id, out fate) || mRole.fates.TryGetValue(req.fate_id, out level) && level >= fate.Value.Length)
			{
				rsp.errno = ErrUnknown;
				return;
			}
			if (!fate.Key.All(mRole.mounts.ContainsKey))
			{
				rsp.errno = ErrorCode.ERR_NOT_MEET_CONDITION;
				return;
			}
			int[] cost = fate.Value[level];
			if (!mRole.TakeItem(cost[0], cost[1]))
			{
				rsp.errno = ErrNotEnoughMaterial;
				return;
			}
			mRole.fates[req.fate_id] = level + 1;
			rsp.errno = 0;
			rsp.fate = MakeFate(mRole, req.fate_id);
		}

		/// <summary>
		/// The mount materials the role was shown (type 0: every type's). Asked for one type, the role
		/// explores anew for an explore token: the next materials of the table, in turn.
		/// </summary>
		[Answers(GameProtocol.game_c2s_get_xmaterial_list.Tag)]
		private void GetXmaterialList(game_c2s_get_xmaterial_list.request req, game_c2s_get_xmaterial_list.response rsp)
		{
			if (mRole == null || req.type != 0 && req.type != MountMaterialType)
			{
				rsp.errno = ErrUnknown;
				return;
			}
			if (req.type != 0)
			{
				if (!mRole.TakeItem(ExploreToken, 1))
				{
					rsp.errno = ErrNotEnoughMaterial;
					return;
				}
				List<long> ids = gMountMaterials.Keys.ToList();
				mRole.materials = Enumerable.Range(mRole.explored, MaterialsShown).Select(k => ids[k % ids.Count]).ToList();
				mRole.explored += MaterialsShown;
			}
			rsp.errno = 0;
			rsp.list = new List<xmaterial_data> { new xmaterial_data { type = MountMaterialType, cfg_list = new List<long>(mRole.materials) } };
		}

		/// <summary>A material shown is taken for what it gives, and leaves the role's list.</summary>
		[Answers(GameProtocol.game_c2s_do_xmaterial.Tag)]
		private void DoXmaterial(game_c2s_do_xmaterial.request req, game_c2s_do_xmaterial.response rsp)
		{
			int[] gives;
			if (mRole == null || req.type != MountMaterialType || !mRole.materials.Contains(req.id) || !gMountMaterials.TryGetValue(req.id, out gives))
			{
				rsp.errno = ErrUnknown;
				return;
			}
			mRole.materials.Remove(req.id);
			mRole.AddItem(gives[0], gives[1]);
			rsp.errno = 0;
			GameS2CSprotoType.game_s2c_get_xmaterial_data.request push = new GameS2CSprotoType.game_s2c_get_xmaterial_data.request();
			push.xmaterial_data = new xmaterial_data { type = MountMaterialType, cfg_list = new List<long>(mRole.materials) };
			Push(GameS2CProtocol.game_s2c_get_xmaterial_data.Tag, push);
		}

		[Answers(GameProtocol.game_c2s_mount_unlock.Tag)]
		private void MountUnlock(game_c2s_mount_unlock.request req, game_c2s_mount_unlock.response rsp)
		{
			if (mRole == null || !gMountScores.ContainsKey(req.id) || mRole.mounts.ContainsKey(req.id))
			{
				rsp.errno = ErrUnknown;
				return;
			}
			long price;
			if (gMountPrices.TryGetValue(req.id, out price) && !mRole.TakeItem(Role.Silver, price))
			{
				rsp.errno = ErrNotEnoughTradeSilver;
				return;
			}
			mRole.mounts[req.id] = 1;
			rsp.errno = 0;
			rsp.mount = MakeMount(req.id);
		}

		[Answers(GameProtocol.game_c2s_set_ride_mount.Tag)]
		private void SetRideMount(game_c2s_set_ride_mount.request req, game_c2s_set_ride_mount.response rsp)
		{
			if (mRole == null || (req.id != 0 && !mRole.mounts.ContainsKey(req.id)))
			{
				rsp.errno = ErrUnknown;
				return;
			}
			long old = mRole.riding ? mRole.rideMount : 0;
			mRole.rideMount = req.id;
			rsp.errno = 0;
			rsp.id = req.id;
			// A role riding on changes to the new mount, or gets off when it chose none.
			if (mRole.riding)
			{
				mRole.riding = req.id != 0;
				PushRidingMount(old, req.id);
			}
		}

		[Answers(GameProtocol.game_c2s_mount_ride.Tag)]
		private void MountRide(game_c2s_mount_ride.request req, game_c2s_mount_ride.response rsp)
		{
			// Id 0 rides the chosen mount.
			long id = req.id != 0 ? req.id : (mRole != null ? mRole.rideMount : 0);
			if (mRole == null || id == 0 || !mRole.mounts.ContainsKey(id))
			{
				rsp.errno = ErrUnknown;
				return;
			}
			long old = mRole.riding ? mRole.rideMount : 0;
			mRole.rideMount = id;
			mRole.riding = true;
			rsp.errno = 0;
			rsp.id = id;
			PushRidingMount(old, id);
		}

		[Answers(GameProtocol.game_c2s_mount_takeoff.Tag)]
		private void MountTakeoff(game_c2s_mount_takeoff.request req, game_c2s_mount_takeoff.response rsp)
		{
			if (mRole == null || !mRole.riding)
			{
				rsp.errno = ErrUnknown;
				return;
			}
			mRole.riding = false;
			rsp.errno = 0;
			PushRidingMount(mRole.rideMount, 0);
		}

		/// <summary>
		/// Each material adds to the rank value; a full rank value goes up a rank. One-key goes on
		/// until the rank rises or the materials run out.
		/// </summary>
		[Answers(GameProtocol.game_c2s_level_up_ride_rank.Tag)]
		private void LevelUpRideRank(game_c2s_level_up_ride_rank.request req, game_c2s_level_up_ride_rank.response rsp)
		{
			if (mRole == null || mRole.mountRank >= gRankVals.Length - 1)
			{
				rsp.errno = ErrUnknown;
				return;
			}
			if (mRole.CountOf(RankMaterial) <= 0)
			{
				rsp.errno = ErrNotEnoughMaterial;
				return;
			}
			long rank = mRole.mountRank;
			List<long> earned = EarnedTitles(mRole);
			do
			{
				mRole.TakeItem(RankMaterial, 1);
				mRole.mountRankVal += RankValPerMaterial;
				if (mRole.mountRankVal >= gRankVals[mRole.mountRank])
				{
					mRole.mountRankVal -= gRankVals[mRole.mountRank];
					mRole.mountRank++;
				}
			}
			while (req.is_onekey && mRole.mountRank == rank && mRole.CountOf(RankMaterial) > 0);
			rsp.errno = 0;
			rsp.rank = mRole.mountRank;
			rsp.rank_val = mRole.mountRankVal;
			PushTitlesEarnedSince(earned);
		}

		private mountply MakeMount(long id)
		{
			return MakeMount(mRole, id);
		}

		private static mountply MakeMount(Role role, long id)
		{
			long level;
			bool unlocked = role.mounts.TryGetValue(id, out level);
			mountply mount = new mountply();
			mount.id = id;
			mount.level = level;
			mount.is_unlock = unlocked;
			mount.score = gMountScores[id] * level;
			return mount;
		}

		/// <summary>The role's riding mount changed: its client shows it mounted or on foot.</summary>
		private void PushRidingMount(long old, long cur)
		{
			game_s2c_update_riding_mount.request push = new game_s2c_update_riding_mount.request();
			push.role_uid = mRole.uid;
			push.old_mount = old;
			push.cur_mount = cur;
			Push(GameS2CProtocol.game_s2c_update_riding_mount.Tag, push);
		}
	}
}
