// Stand-in for the game's server: deaths and relives. A monster whose map's AI runs strikes back at the
// role that hits it, and in a PK field a role not in peace mode hits the roles it targets; a role at 0 hit
// points lies dead (the dead buff) and its client is told who killed it and how it may relive. Reliving
// where it fell takes a revival pill or silver, in the main city it is free; changing map stands it up.
using System.Collections.Generic;
using System.Linq;
using GameS2CSprotoType;
using GameSprotoType;

namespace GameServer
{
	public sealed partial class GameSession
	{
		/// <summary>The dead buff (Formula.FMA_BUFF_DEAD).</summary>
		private const int DeadBuffId = 400001;
		/// <summary>The ways to relive (RESURGENCE_TYPE): where it fell, in the main city, at the map's relive point, free.</summary>
		private const int ReliveHere = 1;
		private const int ReliveInCity = 2;
		private const int ReliveAtPoint = 3;
		private const int ReliveFree = 4;
		/// <summary>The revival pill that pays for reliving where the role fell.</summary>
		private const int RevivalPill = 30010;
		/// <summary>The silver it costs to relive where the role fell without a pill.</summary>
		private const int ReliveSilver = 600;
		/// <summary>The uids of roles begin with their object type, 01.</summary>
		private const string RoleUidPrefix = "01";

		/// <summary>How hard each monster strikes back, by its monster id.</summary>
		private static readonly Dictionary<int, int> gMonsterStrike = new Dictionary<int, int>
		{
			{ 1200201, 60 },
			{ 1200301, 10 },
		};

		/// <summary>The maps whose monsters' AI has been stopped or started (send_ai_commond); stopped unless started.</summary>
		private static readonly Dictionary<int, bool> gMonstersAi = new Dictionary<int, bool>();

		private static buffply DeadBuff()
		{
			return new buffply { id = DeadBuffId, layer = 1, vaild_time = 0, add_time = UnixMs };
		}

		/// <summary>A skill's hit on a target of the role's map: a role in a PK field, or a monster, which may strike back.</summary>
		private void HitTarget(string uid, long damage)
		{
			if (mRole.dead)
			{
				return;
			}
			if (uid.StartsWith(RoleUidPrefix))
			{
				HitRole(uid, damage);
				return;
			}
			HitMonster(uid, damage);
			AfterWaveHit(uid);
			Monster monster = Monsters.OnMap(MapUid).Find(x => x.uid == uid);
			bool ai;
			int strike;
			if (monster != null && gMonstersAi.TryGetValue(mRole.mapId, out ai) && ai && gMonsterStrike.TryGetValue(monster.cfgId, out strike))
			{
				Hurt(this, strike, "monster:" + monster.cfgId, monster.uid);
			}
		}

		/// <summary>
		/// Another role in sight is hit where roles may fight, the role is not in peace mode and its
		/// protection doesn't cover the other; a kill raises the killer's PK value and makes it the other's foe.
		/// </summary>
		private void HitRole(string uid, long damage)
		{
			GameSession target = InWorld().Find(x => x.mRole.uid == uid && mInView.Contains(uid));
			if (target == null || target.mRole.dead || !Maps.PkFields.Contains(mRole.mapId) || mRole.pkMode == PKModeFirst)
			{
				return;
			}
			// The protection mask keeps the role's guild (bit 0) and team (bit 1) out of its attacks.
			if ((mRole.protectMask & 1) != 0 && mRole.guild != null && target.mRole.guild == mRole.guild
				|| (mRole.protectMask & 2) != 0 && mRole.team != null && target.mRole.team == mRole.team)
			{
				return;
			}
			if (Hurt(target, damage, mRole.name, mRole.uid))
			{
				mRole.pkValue++;
				PushPkValue();
				// The killed role keeps its killer among its foes (a friend stays a friend).
				if (target.mRole.RelationTo(mRole.uid) != Role.Friend)
				{
					target.mRole.relations[mRole.uid] = Role.Foe;
					PushSocialTo(target.mRole);
				}
			}
		}

		/// <summary>A role loses hit points; at 0 it dies, told who killed it. True when it died.</summary>
		private bool Hurt(GameSession victim, long damage, string killerName, string killerUid)
		{
			Role role = victim.mRole;
			role.hp = System.Math.Max(0, role.hp - damage);
			game_s2c_update_HP.request hp = new game_s2c_update_HP.request();
			hp.role_uid = role.uid;
			hp.hp = role.hp;
			hp.max_hp = RoleHp;
			victim.PushToSeersFrom(this, GameS2CProtocol.game_s2c_update_HP.Tag, hp);
			if (role.hp > 0)
			{
				return false;
			}
			role.dead = true;
			role.autoFight = false;
			game_s2c_update_buff.request dead = new game_s2c_update_buff.request();
			dead.role_uid = role.uid;
			dead.buff = DeadBuff();
			dead.adder_uid = killerUid;
			victim.PushToSeersFrom(this, GameS2CProtocol.game_s2c_update_buff.Tag, dead);
			game_s2c_relive_info.request info = new game_s2c_relive_info.request();
			info.auto_relive_type = 0;
			info.auto_relive_time = 0;
			info.back_city_map_id = Maps.City;
			info.is_local_relive = 1;
			info.local_relive_left_count = role.CountOf(RevivalPill);
			info.local_relive_countdown = 0;
			info.is_fixed_relive = 0;
			info.killer_name = killerName;
			info.killer_uid = killerUid;
			info.local_relive_item_id = RevivalPill;
			info.local_relive_money_id = Role.SilverCoin;
			info.local_relive_money_count = ReliveSilver;
			info.lose_count = 0;
			PushTo(victim, GameS2CProtocol.game_s2c_relive_info.Tag, info);
			return true;
		}

		/// <summary>
		/// A dead role relives: where it fell for a revival pill or its silver, in the main city, at its
		/// map's relive point (where it entered), or free where it fell.
		/// </summary>
		[Answers(GameProtocol.game_c2s_req_relive.Tag)]
		private void ReqRelive(game_c2s_req_relive.request req)
		{
			if (mRole == null || !mRole.dead)
			{
				return;
			}
			switch ((int)req.relive_type)
			{
			case ReliveHere:
				if (mRole.CountOf(RevivalPill) > 0)
				{
					mRole.TakeItem(RevivalPill, 1);
				}
				else if (mRole.money >= ReliveSilver)
				{
					mRole.money -= ReliveSilver;
				}
				else
				{
					return;
				}
				StandUp();
				break;
			case ReliveFree:
			case ReliveAtPoint:
				StandUp();
				break;
			case ReliveInCity:
				StandUp();
				PutInCity();
				break;
			}
		}

		/// <summary>The dead role is up again at full hit points, where it lies.</summary>
		private void StandUp()
		{
			mRole.dead = false;
			mRole.hp = RoleHp;
			game_s2c_del_buff.request up = new game_s2c_del_buff.request();
			up.list = new List<remove_buff_info> { new remove_buff_info { role_uid = mRole.uid, buff_id = new List<long> { DeadBuffId } } };
			PushToSeers(GameS2CProtocol.game_s2c_del_buff.Tag, up);
			game_s2c_update_HP.request hp = new game_s2c_update_HP.request();
			hp.role_uid = mRole.uid;
			hp.hp = mRole.hp;
			hp.max_hp = RoleHp;
			PushToSeers(GameS2CProtocol.game_s2c_update_HP.Tag, hp);
		}
	}
}
