// Stand-in for the game's server: pets. A pet item of the bag is summoned by using it (the bag's
// use answer hands it here); the summoned pets go into battle, stand by and rest, gain levels,
// take a name, are cultured, learn skills from books and are decomposed into what the pet table
// gives back. What a role has is in Role.Pets.cs.
using System.Collections.Generic;
using System.Linq;
using GameSprotoType;

namespace GameServer
{
	public sealed partial class GameSession
	{
		/// <summary>The pets of the pet sheet: quality, and what decomposing one gives (item id, count).</summary>
		private static readonly Dictionary<int, int[]> gPets = new Dictionary<int, int[]>
		{
			{ 1101, new[] { 2, 160101, 2 } },
			{ 1102, new[] { 3, 160101, 3 } },
		};

		/// <summary>The experience each level needs to reach the next (the pet exp sheet); the top level needs none.</summary>
		private static readonly long[] gPetLevelExp = { 100, 200, 400 };

		/// <summary>Each pet's aptitudes as it is summoned (the pet sheet's aptitude_list, in its order).</summary>
		private static readonly Dictionary<int, long[]> gPetAptitudes = new Dictionary<int, long[]>
		{
			{ 1101, new long[] { 900, 700 } },
			{ 1102, new long[] { 1100, 1000 } },
		};

		/// <summary>The cultures a pet of each level may have had (the pet exp sheet's develop_times).</summary>
		private static readonly long[] gPetDevelopTimes = { 1, 1, 2, 3 };

		/// <summary>What one culture costs (the pet sheet's develop_consume) and adds to each aptitude.</summary>
		private const int PetDevelopItem = 160101;
		private const long PetDevelopAdd = 20;

		/// <summary>The skills a pet learns from a book (the skill sheet's pet skills): skill id, the book it takes.</summary>
		private static readonly Dictionary<int, int> gPetSkillBooks = new Dictionary<int, int>
		{
			{ 1603001, 160103 },
		};

		/// <summary>The pet exp pill (an item of the level-up kind) and the experience one gives.</summary>
		private const int PetExpPill = 160102;
		private const long PetExpPillExp = 100;

		public static bool IsPetItem(int cfgId)
		{
			return gPets.ContainsKey(cfgId);
		}

		/// <summary>A new role finds one of each pet in its bag, to summon, three exp pills and a skill book.</summary>
		private static void GiveStartPets(Role role)
		{
			foreach (int cfgId in gPets.Keys)
			{
				role.AddItem(cfgId, 1);
			}
			role.AddItem(PetExpPill, 3);
			role.AddItem(gPetSkillBooks[1603001], 1);
		}

		private static long PetScore(int cfgId, long level)
		{
			return gPets[cfgId][0] * 100 + level * 50;
		}

		private static pet_info MakePetInfo(Pet pet)
		{
			pet_info info = new pet_info();
			info.guid = pet.guid;
			info.itemid = pet.cfgId;
			info.count = 1;
			info.bind = 0;
			info.src = 0;
			info.pet_name = pet.name;
			info.level = pet.level;
			info.exp = pet.exp;
			info.hp = 100;
			info.total_score = PetScore(pet.cfgId, pet.level);
			info.show_attr = new List<long>();
			info.aptitude_list = new List<pet_aptitude>();
			foreach (long value in gPetAptitudes[pet.cfgId])
			{
				pet_aptitude aptitude = new pet_aptitude();
				aptitude.pri_value = value;
				aptitude.add_value = pet.developTimes * PetDevelopAdd;
				aptitude.wash_value = 0;
				info.aptitude_list.Add(aptitude);
			}
			info.develop_times = pet.developTimes;
			info.skill_box = new List<skillply>();
			info.passive_skill_box = pet.skills.Select(id => new skillply { id = id, vaild_cd_time = 0, level_plus = 0, is_lock = 0 }).ToList();
			return info;
		}

		/// <summary>A pet item of the bag, as a level 1 pet of its kind.</summary>
		private static pet_info MakeBagPetInfo(BagItem bagItem)
		{
			Pet pet = new Pet();
			pet.guid = bagItem.guid;
			pet.cfgId = bagItem.cfgId;
			return MakePetInfo(pet);
		}

		private static petdata MakePetData(Role role)
		{
			petdata data = new petdata();
			data.unlock_box_count = role.petCells;
			data.pet_list = role.pets.Select(MakePetInfo).ToList();
			data.fighting_pet_guid = role.fightingPet;
			data.second_pet_guid = role.secondPet;
			return data;
		}

		/// <summary>Using a pet item summons it: the item leaves the bag and the pet joins the role's pets.</summary>
		private int SummonPet(BagItem item)
		{
			if (mRole.pets.Count >= mRole.petCells)
			{
				return ErrorCode.ERR_NOT_MEET_CONDITION;
			}
			Pet pet = new Pet();
			pet.guid = item.guid;
			pet.cfgId = item.cfgId;
			mRole.TakeFrom(item, 1);
			mRole.pets.Add(pet);
			PushPet(pet);
			return 0;
		}

		private void PushPet(Pet pet)
		{
			GameS2CSprotoType.game_s2c_update_pet.request push = new GameS2CSprotoType.game_s2c_update_pet.request();
			push.pet = MakePetInfo(pet);
			Push(GameS2CProtocol.game_s2c_update_pet.Tag, push);
		}

		private void PushPetData()
		{
			GameS2CSprotoType.game_s2c_update_pet_data.request push = new GameS2CSprotoType.game_s2c_update_pet_data.request();
			push.fighting_pet_guid = mRole.fightingPet;
			push.second_pet_guid = mRole.secondPet;
			push.unlock_box_count = mRole.petCells;
			Push(GameS2CProtocol.game_s2c_update_pet_data.Tag, push);
		}

		private Pet FindPet(string guid)
		{
			return mRole != null ? mRole.pets.Find(x => x.guid == guid) : null;
		}

		[Answers(GameProtocol.game_c2s_pet_battle.Tag)]
		private void PetBattle(game_c2s_pet_battle.request req, game_c2s_pet_battle.response rsp)
		{
			Pet pet = FindPet(req.pet_guid);
			if (pet == null)
			{
				rsp.errno = ErrorCode.ERR_ITEM_NOT_EXIST;
				return;
			}
			mRole.fightingPet = pet.guid;
			if (mRole.secondPet == pet.guid)
			{
				mRole.secondPet = string.Empty;
			}
			rsp.errno = 0;
			PushPetData();
		}

		[Answers(GameProtocol.game_c2s_pet_rest.Tag)]
		private void PetRest(game_c2s_pet_rest.request req, game_c2s_pet_rest.response rsp)
		{
			Pet pet = FindPet(req.pet_guid);
			if (pet == null || (mRole.fightingPet != pet.guid && mRole.secondPet != pet.guid))
			{
				rsp.errno = ErrorCode.ERR_ITEM_NOT_EXIST;
				return;
			}
			if (mRole.fightingPet == pet.guid)
			{
				mRole.fightingPet = string.Empty;
			}
			else
			{
				mRole.secondPet = string.Empty;
			}
			rsp.errno = 0;
			PushPetData();
		}

		/// <summary>A pet not in battle stands by (the second pet), in place of the one standing by before.</summary>
		[Answers(GameProtocol.game_c2s_set_second_pet.Tag)]
		private void SetSecondPet(game_c2s_set_second_pet.request req, game_c2s_set_second_pet.response rsp)
		{
			Pet pet = FindPet(req.pet_guid);
			if (pet == null)
			{
				rsp.errno = ErrorCode.ERR_ITEM_NOT_EXIST;
				return;
			}
			if (mRole.fightingPet == pet.guid)
			{
				rsp.errno = ErrorCode.ERR_PET_IS_FIGHTING;
				return;
			}
			mRole.secondPet = pet.guid;
			rsp.errno = 0;
			PushPetData();
		}

		[Answers(GameProtocol.game_c2s_set_pet_name.Tag)]
		private void SetPetName(game_c2s_set_pet_name.request req, game_c2s_set_pet_name.response rsp)
		{
			Pet pet = FindPet(req.pet_guid);
			if (pet == null || string.IsNullOrEmpty(req.pet_name))
			{
				rsp.errno = ErrorCode.ERR_ITEM_NOT_EXIST;
				return;
			}
			pet.name = req.pet_name;
			rsp.errno = 0;
			PushPet(pet);
		}

		/// <summary>
		/// The formation: the role's pets stand in no formation eye (placing one is not answered), so
		/// it has no score, no attributes and no eyes.
		/// </summary>
		[Answers(GameProtocol.game_c2s_get_pet_formation_data.Tag)]
		private void PetFormation(game_c2s_get_pet_formation_data.request req, game_c2s_get_pet_formation_data.response rsp)
		{
			rsp.errno = mRole != null ? 0 : 1;
			rsp.formation_score = 0;
			rsp.formation_attr_list = new List<attribute>();
			rsp.formation_eye_list = new List<formation_eye>();
		}

		/// <summary>
		/// Feeds a pet exp pills: one (by item), as many as one level needs (one level), or as many
		/// as the top level needs (to the limit); a level's experience over its need carries on.
		/// </summary>
		[Answers(GameProtocol.game_c2s_pet_upgrade.Tag)]
		private void PetUpgrade(game_c2s_pet_upgrade.request req, game_c2s_pet_upgrade.response rsp)
		{
			Pet pet = FindPet(req.pet_guid);
			if (pet == null)
			{
				rsp.errno = ErrorCode.ERR_ITEM_NOT_EXIST;
				return;
			}
			if (pet.level > gPetLevelExp.Length)
			{
				rsp.errno = ErrorCode.ERR_PET_LEVEL_LIMITED;
				return;
			}
			long need = gPetLevelExp[pet.level - 1] - pet.exp;
			if (req.upgrade_type == 2)
			{
				for (long level = pet.level; level < gPetLevelExp.Length; level++)
				{
					need += gPetLevelExp[level];
				}
			}
			long pills = req.upgrade_type == 3 ? 1 : (need + PetExpPillExp - 1) / PetExpPillExp;
			if ((req.upgrade_type == 3 && req.exp_item_id != PetExpPill) || !mRole.TakeItem(PetExpPill, pills))
			{
				rsp.errno = ErrorCode.ERR_PET_ITEM_NOT_ENOUGH;
				return;
			}
			pet.exp += pills * PetExpPillExp;
			while (pet.level <= gPetLevelExp.Length && pet.exp >= gPetLevelExp[pet.level - 1])
			{
				pet.exp -= gPetLevelExp[pet.level - 1];
				pet.level++;
			}
			if (pet.level > gPetLevelExp.Length)
			{
				pet.exp = 0;
			}
			rsp.errno = 0;
			PushPet(pet);
		}

		/// <summary>
		/// Cultures a pet: once, or (one key) as often as its level and the bag allow; each culture takes
		/// its cost from the bag and raises every aptitude.
		/// </summary>
		[Answers(GameProtocol.game_c2s_pet_develop.Tag)]
		private void PetDevelop(game_c2s_pet_develop.request req, game_c2s_pet_develop.response rsp)
		{
			Pet pet = FindPet(req.pet_guid);
			if (pet == null)
			{
				rsp.errno = ErrorCode.ERR_ITEM_NOT_EXIST;
				return;
			}
			long allowed = gPetDevelopTimes[pet.level - 1];
			if (pet.developTimes >= allowed)
			{
				rsp.errno = ErrorCode.ERR_PET_APTITUDE_MAX;
				return;
			}
			long times = req.is_onekey == 1 ? System.Math.Min(allowed - pet.developTimes, mRole.CountOf(PetDevelopItem)) : 1;
			if (times < 1 || !mRole.TakeItem(PetDevelopItem, times))
			{
				rsp.errno = ErrorCode.ERR_PET_ITEM_NOT_ENOUGH;
				return;
			}
			pet.developTimes += times;
			rsp.errno = 0;
			PushPet(pet);
		}

		/// <summary>A pet learns a skill it lacks for the skill's book from the bag.</summary>
		[Answers(GameProtocol.game_c2s_learn_pet_skill.Tag)]
		private void LearnPetSkill(game_c2s_learn_pet_skill.request req, game_c2s_learn_pet_skill.response rsp)
		{
			Pet pet = FindPet(req.pet_guid);
			int skillId = (int)req.skill_id;
			if (pet == null || !gPetSkillBooks.ContainsKey(skillId) || pet.skills.Contains(skillId))
			{
				rsp.errno = ErrorCode.ERR_ITEM_NOT_EXIST;
				return;
			}
			if (!mRole.TakeItem(gPetSkillBooks[skillId], 1))
			{
				rsp.errno = ErrorCode.ERR_PET_ITEM_NOT_ENOUGH;
				return;
			}
			pet.skills.Add(skillId);
			rsp.errno = 0;
			PushPet(pet);
		}

		/// <summary>Decomposing a pet that is not in battle gives what the pet table says.</summary>
		[Answers(GameProtocol.game_c2s_pet_destroy.Tag)]
		private void PetDestroy(game_c2s_pet_destroy.request req, game_c2s_pet_destroy.response rsp)
		{
			Pet pet = FindPet(req.pet_guid);
			if (pet == null)
			{
				rsp.errno = ErrorCode.ERR_ITEM_NOT_EXIST;
				return;
			}
			if (mRole.fightingPet == pet.guid || mRole.secondPet == pet.guid)
			{
				rsp.errno = ErrorCode.ERR_PET_IS_FIGHTING;
				return;
			}
			mRole.pets.Remove(pet);
			int[] gives = gPets[pet.cfgId];
			mRole.AddItem(gives[1], gives[2]);
			rsp.errno = 0;
			GameS2CSprotoType.game_s2c_delete_pet.request push = new GameS2CSprotoType.game_s2c_delete_pet.request();
			push.pet_guid = pet.guid;
			Push(GameS2CProtocol.game_s2c_delete_pet.Tag, push);
		}
	}
}
