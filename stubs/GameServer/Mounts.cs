// Stand-in for the game's server: the mount requests. A role unlocks mounts (for their price, the
// mount sheet's unlock_consume), chooses the one it
// rides, mounts and gets off (the change is pushed as the role's riding mount), and raises its
// mount rank with rank materials from its bag. The mounts and ranks are the server's own table of the ones
// the client's sheets name. The material copies found are asked for too.
using System.Collections.Generic;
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
			return data;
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

		/// <summary>
		/// The material copies a role has found, by type (the client asks for every type as it enters
		/// the world): none, as no material copy (conf_cli_materials_materials) is set up to be found.
		/// </summary>
		[Answers(GameProtocol.game_c2s_get_xmaterial_list.Tag)]
		private void XmaterialList(game_c2s_get_xmaterial_list.request req, game_c2s_get_xmaterial_list.response rsp)
		{
			rsp.errno = mRole != null ? 0 : 1;
			rsp.list = new List<xmaterial_data>();
		}
	}
}
