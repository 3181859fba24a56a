// Stand-in for the game's server: the tower. A challenge fights the floor above the highest cleared
// one plainly: the role's power against the floor's recommended power. Each challenge takes one of the
// day's tower tickets from the bag (a new role holds the day's tickets). A win clears the floor and
// gives its first award; a loss tells how much of the guardian's life was left (in hundredths of a
// percent) this time and at best. A quick challenge, once a day, sweeps the cleared floors for
// their normal awards. The role's tower progress also comes with its delayed data at login.
using System;
using GameSprotoType;

namespace GameServer
{
	public sealed partial class GameSession
	{
		/// <summary>A floor of the tower sheet: its recommended power and awards (item id, count).</summary>
		private sealed class TowerFloor
		{
			public int layer;
			public long recommendPower;
			public int[] firstAward;
			public int[] normalAward;
		}

		private static readonly TowerFloor[] gTowerFloors =
		{
			new TowerFloor { layer = 1, recommendPower = 800, firstAward = new[] { Role.SilverCoin, 500 }, normalAward = new[] { Role.SilverCoin, 100 } },
			new TowerFloor { layer = 2, recommendPower = 1500, firstAward = new[] { Role.SilverCoin, 800 }, normalAward = new[] { Role.SilverCoin, 150 } },
			new TowerFloor { layer = 3, recommendPower = 3000, firstAward = new[] { Role.SilverCoin, 1200 }, normalAward = new[] { Role.SilverCoin, 200 } },
		};

		/// <summary>The tower ticket (the tower activity's item) and how many a day brings.</summary>
		private const int TowerTicket = 210101;
		private const int TowerTicketsADay = 5;
		/// <summary>Error number the client's error sheet gives a message for: no ticket left.</summary>
		private const int ErrTowerCountNotEnough = 20359;

		/// <summary>A new role's day of tower tickets.</summary>
		public static void GiveStartTowerTickets(Role role)
		{
			role.AddItem(TowerTicket, TowerTicketsADay);
		}

		[Answers(GameProtocol.game_c2s_tower_challenge.Tag)]
		private void TowerChallenge(game_c2s_tower_challenge.request req, game_c2s_tower_challenge.response rsp)
		{
			TowerFloor floor = mRole != null ? Array.Find(gTowerFloors, x => x.layer == mRole.towerLayer + 1) : null;
			if (floor == null)
			{
				rsp.errno = 1;
				return;
			}
			if (!mRole.TakeItem(TowerTicket, 1))
			{
				rsp.errno = ErrTowerCountNotEnough;
				return;
			}
			rsp.errno = 0;
			// The ticket's change comes before the fight's result, so the tries shown count it.
			PushBagChanges();
			// The floor's fight is played where the role stands: leaving it (ask_leave_map, as from a
			// copy) puts the role back on the same place.
			mRole.copyFromMap = mRole.mapId;
			mRole.copyFromX = mRole.posX;
			mRole.copyFromY = mRole.posY;
			mRole.copyFromZ = mRole.posZ;
			mRole.copyFromDirect = mRole.direct;
			GameS2CSprotoType.game_s2c_tower_challenge_result.request result = new GameS2CSprotoType.game_s2c_tower_challenge_result.request();
			result.cur_layer = floor.layer;
			result.is_win = mRole.Power >= floor.recommendPower;
			if (result.is_win)
			{
				mRole.towerLayer = floor.layer;
				mRole.towerBestRate = 0;
				mRole.AddItem(floor.firstAward[0], floor.firstAward[1]);
			}
			else
			{
				long rate = (floor.recommendPower - mRole.Power) * 10000 / floor.recommendPower;
				if (mRole.towerBestRate == 0 || rate < mRole.towerBestRate)
				{
					mRole.towerBestRate = rate;
				}
				result.cur_rate = rate;
				result.history_max_rate = mRole.towerBestRate;
			}
			Push(GameS2CProtocol.game_s2c_tower_challenge_result.Tag, result);
			PushTower();
		}

		[Answers(GameProtocol.game_c2s_tower_quick_challenge.Tag)]
		private void TowerQuickChallenge(game_c2s_tower_quick_challenge.request req, game_c2s_tower_quick_challenge.response rsp)
		{
			if (mRole == null || mRole.towerLayer == 0 || mRole.towerSweeps > 0)
			{
				rsp.errno = 1;
				return;
			}
			rsp.errno = 0;
			foreach (TowerFloor floor in gTowerFloors)
			{
				if (floor.layer <= mRole.towerLayer)
				{
					mRole.AddItem(floor.normalAward[0], floor.normalAward[1]);
				}
			}
			mRole.towerSweeps++;
			PushTower();
		}

		/// <summary>The delayed part of the role's data: its shop limits and its tower.</summary>
		[Answers(GameProtocol.game_c2s_player_dalay_data.Tag)]
		private void PlayerDelayData(game_c2s_player_dalay_data.request req, game_c2s_player_dalay_data.response rsp)
		{
			if (mRole == null)
			{
				rsp.errno = 1;
				return;
			}
			rsp.errno = 0;
			rsp.delay_player = new delay_player();
			rsp.delay_player.bandata = RoleBan();
			rsp.delay_player.special_activity = new special_activity();
			rsp.delay_player.special_activity.tower = TowerData(mRole);
		}

		private void PushTower()
		{
			GameS2CSprotoType.game_s2c_tower_update.request update = new GameS2CSprotoType.game_s2c_tower_update.request();
			update.tower = TowerData(mRole);
			Push(GameS2CProtocol.game_s2c_tower_update.Tag, update);
		}

		private static tower_data TowerData(Role role)
		{
			tower_data data = new tower_data();
			data.win_layer = role.towerLayer;
			data.swap_count = role.towerSweeps;
			return data;
		}
	}
}
