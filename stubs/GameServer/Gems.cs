// Stand-in for the game's server: gems. Composes a stack's gems into the gem of the next level for
// the stone sheet's upgrade cost (its own small tables mirror the sheets); sets a bag gem in a hole of
// a part and takes it off into the bag; feeds gems to a set gem, whose exp raises it a level; a new
// role's depot holds a few rubies.
using System.Collections.Generic;
using GameSprotoType;

namespace GameServer
{
	public sealed partial class GameSession
	{
		/// <summary>The stone sheet's next level of each gem and how many of the gem one compose takes.</summary>
		private static readonly Dictionary<int, int[]> gGemNextLevel = new Dictionary<int, int[]>
		{
			{ 31001, new[] { 31002, 3 } },
		};

		/// <summary>The stone sheet's exp of each gem: what it feeds, and what its level takes.</summary>
		private static readonly Dictionary<int, int> gGemExp = new Dictionary<int, int>
		{
			{ 31001, 10 },
			{ 31002, 30 },
		};

		/// <summary>The stone hole sheet's holes of each part.</summary>
		private static readonly Dictionary<int, int> gPartHoles = new Dictionary<int, int>
		{
			{ 1, 2 },
			{ 2, 2 },
		};

		private const int ComposeOnce = 1;

		/// <summary>The holes of a part as the client reads them: the gem set (0 for none) and its exp.</summary>
		private static List<stone_hole> MakeHoles(Role role, int part)
		{
			List<stone_hole> list = new List<stone_hole>();
			int count;
			gPartHoles.TryGetValue(part, out count);
			for (int hole = 1; hole <= count; hole++)
			{
				int[] set;
				role.holes.TryGetValue(part * 10 + hole, out set);
				stone_hole h = new stone_hole();
				h.itemid = set != null ? set[0] : 0;
				h.exp = set != null ? set[1] : 0;
				list.Add(h);
			}
			return list;
		}

		/// <summary>Sets one gem of a bag stack in a hole; a gem set there before goes back to the bag.</summary>
		[Answers(GameProtocol.game_c2s_stone_up.Tag)]
		private void StoneUp(game_c2s_stone_up.request req, game_c2s_stone_up.response rsp)
		{
			BagItem gem = mRole != null ? mRole.FindItem(req.stone_guid) : null;
			int part = (int)req.equip_pos;
			int holes;
			if (gem == null || gem.packageType != Role.BagPackage || !gGemExp.ContainsKey(gem.cfgId)
				|| !gPartHoles.TryGetValue(part, out holes) || req.hole_pos < 1 || req.hole_pos > holes)
			{
				rsp.errno = ErrorCode.ERR_ITEM_NOT_EXIST;
				return;
			}
			int key = part * 10 + (int)req.hole_pos;
			int[] old;
			if (mRole.holes.TryGetValue(key, out old))
			{
				mRole.AddItem(old[0], 1);
			}
			mRole.TakeFrom(gem, 1);
			mRole.holes[key] = new[] { gem.cfgId, 0 };
			rsp.errno = 0;
			PushEquipPart(part);
		}

		/// <summary>Takes the gem of a hole off into the bag; the exp it gathered is lost.</summary>
		[Answers(GameProtocol.game_c2s_stone_drop.Tag)]
		private void StoneDrop(game_c2s_stone_drop.request req, game_c2s_stone_drop.response rsp)
		{
			int part = (int)req.equip_pos;
			int key = part * 10 + (int)req.hole_pos;
			int[] set;
			if (mRole == null || !mRole.holes.TryGetValue(key, out set))
			{
				rsp.errno = ErrorCode.ERR_ITEM_NOT_EXIST;
				return;
			}
			if (mRole.AddItem(set[0], 1) == null)
			{
				rsp.errno = ErrorCode.ERR_PACKAGE_IS_FULL;
				return;
			}
			mRole.holes.Remove(key);
			rsp.errno = 0;
			PushEquipPart(part);
		}

		/// <summary>
		/// Feeds the picked bag gems to the gem of a hole: their exp adds to the hole's, and each next
		/// level's exp reached raises the gem to it. Refused when the bag holds fewer than picked.
		/// </summary>
		[Answers(GameProtocol.game_c2s_stone_upgrade.Tag)]
		private void StoneUpgrade(game_c2s_stone_upgrade.request req, game_c2s_stone_upgrade.response rsp)
		{
			int part = (int)req.equip_pos;
			int[] set;
			if (mRole == null || !mRole.holes.TryGetValue(part * 10 + (int)req.hole_pos, out set) || req.consume_list == null)
			{
				rsp.errno = ErrorCode.ERR_ITEM_NOT_EXIST;
				return;
			}
			List<KeyValuePair<BagItem, long>> feeds = new List<KeyValuePair<BagItem, long>>();
			foreach (stone_upgrade_consume c in req.consume_list)
			{
				BagItem gem = mRole.FindItem(c.stone_guid);
				if (gem == null || !gGemExp.ContainsKey(gem.cfgId))
				{
					rsp.errno = ErrorCode.ERR_ITEM_NOT_EXIST;
					return;
				}
				if (gem.packageType != Role.BagPackage || gem.count < c.count)
				{
					rsp.errno = ErrorCode.ERR_NOT_ENOUGH_ITEM;
					return;
				}
				feeds.Add(new KeyValuePair<BagItem, long>(gem, c.count));
			}
			foreach (KeyValuePair<BagItem, long> feed in feeds)
			{
				set[1] += (int)(gGemExp[feed.Key.cfgId] * feed.Value);
				mRole.TakeFrom(feed.Key, feed.Value);
			}
			int[] next;
			while (gGemNextLevel.TryGetValue(set[0], out next) && set[1] >= gGemExp[next[0]])
			{
				set[1] -= gGemExp[next[0]];
				set[0] = next[0];
			}
			rsp.errno = 0;
			PushEquipPart(part);
		}

		/// <summary>Rubies in a new role's depot.</summary>
		private static void GiveStartGems(Role role)
		{
			BagItem rubies = role.AddItem(31001, 7);
			role.MoveItem(rubies, Role.DepotPackage);
		}

		/// <summary>Composes one gem of the next level, or as many as the role's gems of the kind make.</summary>
		[Answers(GameProtocol.game_c2s_stone_compose.Tag)]
		private void StoneCompose(game_c2s_stone_compose.request req, game_c2s_stone_compose.response rsp)
		{
			BagItem gem = mRole != null ? mRole.FindItem(req.stone_guid) : null;
			int[] next;
			if (gem == null || gem.packageType != Role.BagPackage || !gGemNextLevel.TryGetValue(gem.cfgId, out next))
			{
				rsp.errno = ErrorCode.ERR_ITEM_NOT_EXIST;
				return;
			}
			long count = mRole.CountOf(gem.cfgId) / next[1];
			if (count == 0)
			{
				rsp.errno = ErrorCode.ERR_NOT_ENOUGH_ITEM;
				return;
			}
			if (req.compose_type == ComposeOnce)
			{
				count = 1;
			}
			mRole.TakeItem(gem.cfgId, count * next[1]);
			mRole.AddItem(next[0], count);
			rsp.errno = 0;
			rsp.compose_count = count;
		}
	}
}
