// Stand-in for the game's server: equipment. Puts pieces on and takes them off (the bag gives and
// takes them, game_s2c_update_equip_part tells the client the part) and strengthens a part for its
// stren sheet's cost. Its own small tables mirror the equip sheets.
using System.Collections.Generic;
using GameSprotoType;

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
		};

		/// <summary>The base attributes of each piece: attribute id and value.</summary>
		private static readonly Dictionary<int, int[]> gEquipBaseAttr = new Dictionary<int, int[]>
		{
			{ 10101, new[] { 1, 20 } },
			{ 10102, new[] { 2, 15 } },
		};

		/// <summary>The stren sheet's cost of each level of the sword's and the armor's parts: iron ore, and silver per level.</summary>
		private const int StrenOre = 30003;
		private const int StrenOreCount = 8;
		private const int StrenSilverPerLevel = 100;
		private const int StrenMaxLevel = 3;

		/// <summary>A new role's pieces, in its bag.</summary>
		private static void GiveStartEquipment(Role role)
		{
			// A sword and an armor to wear, two worn daggers to decompose.
			foreach (int cfgId in new[] { 10101, 10102, 10103, 10103 })
			{
				role.AddItem(cfgId, 1, true);
			}
		}

		/// <summary>A piece as the client reads it: appraised, whole, with its base attributes.</summary>
		private static equipt_item MakeEquiptItem(Role role, BagItem item)
		{
			equipt_item e = new equipt_item();
			e.guid = item.guid;
			e.itemid = item.cfgId;
			e.count = 1;
			e.bind = item.bind ? 1 : 0;
			e.src = 0;
			e.dury = 100;
			e.is_appraisal = 1;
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
			e.fixed_attr = MakeEntries(role, item);
			e.random_attr = new List<equipt_tip>();
			e.wash_times = 0;
			e.is_recast = 0;
			e.is_rare = 0;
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
			p.rank = 0;
			p.breach_times = 0;
			p.stren_times = 0;
			p.score = 0;
			p.recast_score = 0;
			p.base_score = 0;
			p.extra_score = 0;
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
			data.equip_suit = 0;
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
			PushEquipPart(part);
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
			PushEquipPart(part);
		}

		/// <summary>
		/// Raises a part one strengthen level for the next level's cost; always succeeds (the sheet's
		/// rate is certain). Refused when the role lacks the cost or the part is at its top level.
		/// </summary>
		[Answers(GameProtocol.game_c2s_equip_strengthen.Tag)]
		private void EquipStrengthen(game_c2s_equip_strengthen.request req, game_c2s_equip_strengthen.response rsp)
		{
			int part = (int)req.equip_pos;
			if (mRole == null || part < 1 || part > 2)
			{
				rsp.errno = ErrorCode.ERR_ITEM_NOT_EXIST;
				return;
			}
			int level = mRole.StrenLevel(part) + 1;
			if (level > StrenMaxLevel)
			{
				rsp.errno = ErrorCode.ERR_ITEM_NOT_EXIST;
				return;
			}
			long silver = StrenSilverPerLevel * level;
			if (mRole.CountOf(StrenOre) < StrenOreCount || mRole.money < silver)
			{
				rsp.errno = ErrorCode.ERR_NOT_ENOUGH_STREN_MATERIAL;
				return;
			}
			mRole.TakeItem(StrenOre, StrenOreCount);
			mRole.money -= silver;
			mRole.strenLevels[part] = level;
			rsp.errno = 0;
			rsp.is_success = true;
			PushEquipPart(part);
		}
	}
}
