// Stand-in for the game's server: equipment. Puts pieces on and takes them off (the bag gives and
// takes them, game_s2c_update_equip_part tells the client the part), strengthens a part for its
// stren sheet's cost (one part or all of them), raises a part's rank for the rank sheet's cost, and
// activates the suit that enough parts of its rank reach; appraises and repairs a piece. The role's
// total score is its level's power and the scores of the pieces it wears. Its own small tables
// mirror the equip sheets.
using System.Collections.Generic;
using System.Linq;
using GameSprotoType;
using Sproto;

namespace GameServer
{
	public sealed partial class GameSession
	{
		/// <summary>The part each piece of the equip sheet is worn on.</summary>
		private static readonly Dictionary<int, int> gEquipPart = new Dictionary<int, int>
		{
			{ 10101, 1 },
			{ 10102, 2 },
			{ 10103, 1 },
			{ 10104, 1 },
			{ 10105, 1 },
		};

		/// <summary>The equip sheet's quality of each piece: those of the halo quality the client counts rare (isZhen), and only they go up at auction.</summary>
		private static readonly Dictionary<int, int> gEquipQuality = new Dictionary<int, int>
		{
			{ 10101, 2 },
			{ 10102, 2 },
			{ 10103, 1 },
			{ 10104, 3 },
			{ 10105, 7 },
		};
		private const int HaloQuality = 7;

		/// <summary>The base attributes of each piece: attribute id and value.</summary>
		private static readonly Dictionary<int, int[]> gEquipBaseAttr = new Dictionary<int, int[]>
		{
			{ 10101, new[] { 1, 20 } },
			{ 10102, new[] { 2, 15 } },
			{ 10104, new[] { 1, 30 } },
		};

		/// <summary>The equip sheet's quality score of each piece: what it adds to the role's score while worn.</summary>
		private static readonly Dictionary<int, int> gEquipScore = new Dictionary<int, int>
		{
			{ 10101, 200 },
			{ 10102, 150 },
			{ 10103, 20 },
			{ 10104, 300 },
			{ 10105, 500 },
		};

		/// <summary>The equip sheet's appraise consume of each piece: silver coins (what appraising one that waits for it costs).</summary>
		private static readonly Dictionary<int, int> gAppraiseSilver = new Dictionary<int, int>
		{
			{ 10104, 50 },
		};

		/// <summary>The equip sheet's max durability of every piece, what a worn dagger has left, and a point's repair in silver.</summary>
		private const int MaxDury = 100;
		private const int WornDaggerDury = 40;
		private const int RepairSilverPerDury = 1;

		/// <summary>The stren sheet's cost of each level of the sword's and the armor's parts: iron ore, and silver per level.</summary>
		private const int StrenOre = 30003;
		private const int StrenOreCount = 8;
		private const int StrenSilverPerLevel = 100;
		private const int StrenMaxLevel = 4;
		/// <summary>The levels of one rank (Formula FMA_ONE_RANK_MAX_STREN_LV): past them a part needs the next rank.</summary>
		private const int LevelsPerRank = 3;

		/// <summary>The rank sheet's consume of each rank: item id and count.</summary>
		private static readonly Dictionary<int, int[]> gRankConsume = new Dictionary<int, int[]>
		{
			{ 1, new[] { 30004, 2 } },
		};

		/// <summary>The suit sheet's suit: how many parts of which rank reach it.</summary>
		private const int SuitId = 39001;
		private const int SuitParts = 2;
		private const int SuitRank = 1;

		/// <summary>A new role's pieces, in its bag.</summary>
		private static void GiveStartEquipment(Role role)
		{
			// A sword and an armor to wear, two worn daggers to decompose, a blade.
			foreach (int cfgId in new[] { 10101, 10102, 10103, 10103, 10104 })
			{
				BagItem piece = role.AddItem(cfgId, 1, true);
				if (cfgId == 10103)
				{
					role.dury[piece.guid] = WornDaggerDury;
				}
			}
		}

		private static long PieceScore(BagItem piece)
		{
			int score;
			return gEquipScore.TryGetValue(piece.cfgId, out score) ? score : 0;
		}

		/// <summary>The role's total score: its level's power (a thousand a level) and the scores of the pieces it wears.</summary>
		internal static long TotalScore(Role role)
		{
			return role.level * 1000L + role.equipped.Values.Sum(x => PieceScore(x));
		}

		/// <summary>The pieces the role wears as others see them on it: each part's piece.</summary>
		private static equipment_visual VisualEquipment(Role role)
		{
			equipment_visual visual = new equipment_visual();
			visual.list = role.equipped.Select(x => new equipt_item_visual { part = x.Key, itemid = x.Value.cfgId, effect_id = 0, is_fashion = 0 }).ToList();
			return visual;
		}

		/// <summary>The soul score of a piece: what its entries add.</summary>
		private static long SoulScore(Role role, BagItem piece)
		{
			return MakeEntries(role, piece).Sum(x => x.args.Sum(a => a.attr_value));
		}

		/// <summary>Tells the client the role's total score (the player's extra) after what it wears changed.</summary>
		private void PushScore()
		{
			GameS2CSprotoType.game_s2c_update_basic.request update = new GameS2CSprotoType.game_s2c_update_basic.request();
			update.extra = MakePlayer(mRole).extra;
			Push(GameS2CProtocol.game_s2c_update_basic.Tag, update);
		}

		/// <summary>
		/// Sends what a piece put on or taken off changed at once, before the answer: the part, the
		/// role's score and its shown attributes, which the client compares with those it kept before
		/// when the answer comes.
		/// </summary>
		private void DeliverWearChange(int part)
		{
			PushEquipPart(part);
			PushScore();
			PushVisualEquipment();
			GameS2CSprotoType.game_s2c_update_attr.request update = new GameS2CSprotoType.game_s2c_update_attr.request();
			update.show_attr = ShowAttrs(mRole, 100);
			Push(GameS2CProtocol.game_s2c_update_attr.Tag, update);
			foreach (KeyValuePair<int, SprotoTypeBase> push in mPushes)
			{
				Deliver(push.Key, push.Value);
			}
			mPushes.Clear();
		}

		/// <summary>A piece as the client reads it: its durability, whether it is appraised, its base attributes, entries and recast.</summary>
		private static equipt_item MakeEquiptItem(Role role, BagItem item)
		{
			equipt_item e = new equipt_item();
			e.guid = item.guid;
			e.itemid = item.cfgId;
			e.count = 1;
			e.bind = item.bind ? 1 : 0;
			e.src = 0;
			int dury;
			e.dury = role.dury.TryGetValue(item.guid, out dury) ? dury : MaxDury;
			bool appraised = !role.unappraised.Contains(item.guid);
			e.is_appraisal = appraised ? 1 : 0;
			List<attribute> attrs = new List<attribute>();
			int[] baseAttr;
			if (gEquipBaseAttr.TryGetValue(item.cfgId, out baseAttr))
			{
				attribute a = new attribute();
				a.attr_type = baseAttr[0];
				a.attr_value = baseAttr[1];
				attrs.Add(a);
			}
			e.base_attr = attrs;
			e.fixed_attr = appraised ? MakeEntries(role, item) : new List<equipt_tip>();
			e.random_attr = new List<equipt_tip>();
			e.wash_times = 0;
			SetRecast(role, item, e);
			int quality;
			e.is_rare = gEquipQuality.TryGetValue(item.cfgId, out quality) && quality == HaloQuality ? 1 : 0;
			return e;
		}

		/// <summary>One part: its strengthen level and the piece worn on it, if any.</summary>
		private static equipt_part MakeEquipPart(Role role, int part)
		{
			equipt_part p = new equipt_part();
			BagItem worn;
			if (role.equipped.TryGetValue(part, out worn))
			{
				p.equip_item = MakeEquiptItem(role, worn);
			}
			p.level = role.StrenLevel(part);
			if (gPartHoles.ContainsKey(part))
			{
				p.hole_list = MakeHoles(role, part);
			}
			p.rank = role.Rank(part);
			p.breach_times = 0;
			p.stren_times = 0;
			p.score = worn != null ? PieceScore(worn) : 0;
			p.recast_score = 0;
			p.base_score = p.score;
			p.extra_score = worn != null ? SoulScore(role, worn) : 0;
			p.stone_score = 0;
			return p;
		}

		/// <summary>All eight parts in part order, as the chosen role's player carries them.</summary>
		private static equip_data MakeEquipData(Role role)
		{
			equip_data data = new equip_data();
			List<equipt_part> parts = new List<equipt_part>();
			for (int part = 1; part <= Role.EquipParts; part++)
			{
				parts.Add(MakeEquipPart(role, part));
			}
			data.equip_part = parts;
			data.equip_suit = role.equipSuit;
			data.fashion_box = FashionBox(role);
			data.light_effect_box = LightEffectBox(role);
			return data;
		}

		/// <summary>
		/// The bag's change goes first: the client drops a piece that leaves the bag, and keeps the one
		/// the part then names.
		/// </summary>
		private void PushEquipPart(int part)
		{
			PushBagChanges();
			GameS2CSprotoType.game_s2c_update_equip_part.request update = new GameS2CSprotoType.game_s2c_update_equip_part.request();
			update.equip_pos = part;
			update.equip_part = MakeEquipPart(mRole, part);
			Push(GameS2CProtocol.game_s2c_update_equip_part.Tag, update);
		}

		/// <summary>Wears a bag piece on its part; the piece worn there before takes its cell.</summary>
		[Answers(GameProtocol.game_c2s_equip_up.Tag)]
		private void EquipUp(game_c2s_equip_up.request req, game_c2s_equip_up.response rsp)
		{
			BagItem item = mRole != null ? mRole.FindItem(req.itemguid) : null;
			int part;
			if (item == null || !item.isEquip || item.packageType != Role.BagPackage || !gEquipPart.TryGetValue(item.cfgId, out part))
			{
				rsp.errno = ErrorCode.ERR_ITEM_NOT_EXIST;
				return;
			}
			int pos = item.pos;
			mRole.RemoveItem(item);
			BagItem old;
			if (mRole.equipped.TryGetValue(part, out old))
			{
				mRole.PutInBag(old, pos);
			}
			mRole.equipped[part] = item;
			rsp.errno = 0;
			DeliverWearChange(part);
		}

		/// <summary>Takes the piece of a part off into the first free cell of the bag.</summary>
		[Answers(GameProtocol.game_c2s_equip_drop.Tag)]
		private void EquipDrop(game_c2s_equip_drop.request req, game_c2s_equip_drop.response rsp)
		{
			int part = (int)req.equip_pos;
			BagItem worn;
			if (mRole == null || !mRole.equipped.TryGetValue(part, out worn))
			{
				rsp.errno = ErrorCode.ERR_ITEM_NOT_EXIST;
				return;
			}
			if (!mRole.PutInBag(worn, 0))
			{
				rsp.errno = ErrorCode.ERR_PACKAGE_IS_FULL;
				return;
			}
			mRole.equipped.Remove(part);
			rsp.errno = 0;
			DeliverWearChange(part);
		}

		/// <summary>
		/// Whether a part can go up a strengthen level: below the top level, and past a rank's last
		/// level only once the part has the next rank.
		/// </summary>
		private static bool CanStrengthen(Role role, int part)
		{
			int level = role.StrenLevel(part);
			return part >= 1 && part <= 2 && level < StrenMaxLevel
				&& (level == 0 || level % LevelsPerRank != 0 || role.Rank(part) >= level / LevelsPerRank);
		}

		/// <summary>Takes the next level's cost and raises the part; false (nothing taken) when the role lacks it.</summary>
		private static bool Strengthen(Role role, int part)
		{
			int level = role.StrenLevel(part) + 1;
			long silver = StrenSilverPerLevel * level;
			if (role.CountOf(StrenOre) < StrenOreCount || role.money < silver)
			{
				return false;
			}
			role.TakeItem(StrenOre, StrenOreCount);
			role.money -= silver;
			role.strenLevels[part] = level;
			return true;
		}

		/// <summary>
		/// Raises a part one strengthen level for the next level's cost; always succeeds (the sheet's
		/// rate is certain). Refused when the role lacks the cost or the part can't go higher.
		/// </summary>
		[Answers(GameProtocol.game_c2s_equip_strengthen.Tag)]
		private void EquipStrengthen(game_c2s_equip_strengthen.request req, game_c2s_equip_strengthen.response rsp)
		{
			int part = (int)req.equip_pos;
			if (mRole == null || !CanStrengthen(mRole, part))
			{
				rsp.errno = ErrorCode.ERR_ITEM_NOT_EXIST;
				return;
			}
			if (!Strengthen(mRole, part))
			{
				rsp.errno = ErrorCode.ERR_NOT_ENOUGH_STREN_MATERIAL;
				return;
			}
			rsp.errno = 0;
			rsp.is_success = true;
			PushEquipPart(part);
		}

		/// <summary>
		/// Strengthens the parts one level at a time, the lowest first, for as long as the role pays the
		/// next level and a part can go higher; refused when not one level was paid.
		/// </summary>
		[Answers(GameProtocol.game_c2s_equip_all_strengthen.Tag)]
		private void EquipAllStrengthen(game_c2s_equip_all_strengthen.request req, game_c2s_equip_all_strengthen.response rsp)
		{
			HashSet<int> raised = new HashSet<int>();
			while (mRole != null)
			{
				int part = Enumerable.Range(1, Role.EquipParts).Where(x => CanStrengthen(mRole, x))
					.OrderBy(x => mRole.StrenLevel(x)).FirstOrDefault();
				if (part == 0 || !Strengthen(mRole, part))
				{
					break;
				}
				raised.Add(part);
			}
			if (raised.Count == 0)
			{
				rsp.errno = ErrorCode.ERR_NOT_ENOUGH_STREN_MATERIAL;
				return;
			}
			rsp.errno = 0;
			foreach (int part in raised)
			{
				PushEquipPart(part);
			}
		}

		/// <summary>
		/// Raises a part's rank once it stands on its rank's last level, for the rank sheet's cost
		/// (always succeeds: the sheet's rate is certain); the suit comes with the parts that reach it.
		/// </summary>
		[Answers(GameProtocol.game_c2s_equip_breach.Tag)]
		private void EquipBreach(game_c2s_equip_breach.request req, game_c2s_equip_breach.response rsp)
		{
			int part = (int)req.equip_pos;
			int level = mRole != null ? mRole.StrenLevel(part) : 0;
			int[] consume;
			if (level == 0 || level % LevelsPerRank != 0 || mRole.Rank(part) >= level / LevelsPerRank
				|| !gRankConsume.TryGetValue(mRole.Rank(part) + 1, out consume))
			{
				rsp.errno = ErrorCode.ERR_NOT_MEET_CONDITION;
				return;
			}
			if (!mRole.TakeItem(consume[0], consume[1]))
			{
				rsp.errno = ErrorCode.ERR_NOT_ENOUGH_MATERIAL;
				return;
			}
			mRole.ranks[part] = mRole.Rank(part) + 1;
			rsp.errno = 0;
			rsp.is_success = true;
			// The suit comes before the part: the strengthen page shows it as it draws the part.
			if (mRole.equipSuit == 0 && SuitReached(mRole))
			{
				ActivateSuit();
			}
			PushEquipPart(part);
		}

		private static bool SuitReached(Role role)
		{
			return role.ranks.Values.Count(x => x >= SuitRank) >= SuitParts;
		}

		/// <summary>The suit is the role's: game_s2c_update_equip tells the client, which shows it.</summary>
		private void ActivateSuit()
		{
			mRole.equipSuit = SuitId;
			GameS2CSprotoType.game_s2c_update_equip.request update = new GameS2CSprotoType.game_s2c_update_equip.request();
			update.equip_data = new equip_data_e();
			update.equip_data.equip_suit = SuitId;
			Push(GameS2CProtocol.game_s2c_update_equip.Tag, update);
		}

		/// <summary>Activates the named suit once enough parts have its rank; refused when they don't, or it is active.</summary>
		[Answers(GameProtocol.game_c2s_active_equip_suit.Tag)]
		private void ActiveEquipSuit(game_c2s_active_equip_suit.request req, game_c2s_active_equip_suit.response rsp)
		{
			if (mRole == null || req.suit_cfg_id != SuitId || mRole.equipSuit == SuitId || !SuitReached(mRole))
			{
				rsp.errno = ErrorCode.ERR_NOT_MEET_CONDITION;
				return;
			}
			rsp.errno = 0;
			ActivateSuit();
		}

		/// <summary>Appraises a bag piece for its appraise consume: its entries show from now on.</summary>
		[Answers(GameProtocol.game_c2s_equip_appraisal.Tag)]
		private void EquipAppraisal(game_c2s_equip_appraisal.request req, game_c2s_equip_appraisal.response rsp)
		{
			BagItem piece = mRole != null ? mRole.FindItem(req.itemguid) : null;
			int silver;
			if (piece == null || !mRole.unappraised.Contains(piece.guid) || !gAppraiseSilver.TryGetValue(piece.cfgId, out silver))
			{
				rsp.errno = ErrorCode.ERR_NOT_MEET_CONDITION;
				return;
			}
			if (mRole.money < silver)
			{
				rsp.errno = ErrorCode.ERR_NOT_ENOUGH_MONEY;
				return;
			}
			mRole.money -= silver;
			mRole.unappraised.Remove(piece.guid);
			mRole.Changed(piece);
			rsp.errno = 0;
		}

		/// <summary>Repairs a piece (worn or in the bag) to its max durability for the points it lacks, in silver.</summary>
		[Answers(GameProtocol.game_c2s_equip_repair.Tag)]
		private void EquipRepair(game_c2s_equip_repair.request req, game_c2s_equip_repair.response rsp)
		{
			BagItem piece = mRole != null ? FindPiece(req.itemguid) : null;
			int dury;
			if (piece == null || !mRole.dury.TryGetValue(piece.guid, out dury) || dury >= MaxDury)
			{
				rsp.errno = ErrorCode.ERR_NOT_MEET_CONDITION;
				return;
			}
			long silver = (MaxDury - dury) * RepairSilverPerDury;
			if (mRole.money < silver)
			{
				rsp.errno = ErrorCode.ERR_NOT_ENOUGH_MONEY;
				return;
			}
			mRole.money -= silver;
			mRole.dury.Remove(piece.guid);
			award_info cost = new award_info();
			cost.itemid = Role.SilverCoin;
			cost.itemcount = silver;
			rsp.errno = 0;
			rsp.repair_dury = MaxDury;
			rsp.consume_list = new List<award_info> { cost };
			int part = mRole.equipped.FirstOrDefault(x => x.Value == piece).Key;
			if (part > 0)
			{
				PushEquipPart(part);
			}
			else
			{
				mRole.Changed(piece);
			}
		}
	}
}
