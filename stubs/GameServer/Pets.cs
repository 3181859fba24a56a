// Stand-in for the game's server: pets. A pet item of the bag is summoned by using it (the bag's
// use answer hands it here); the summoned pets go into battle, stand by and rest, gain levels,
// take a name, are cultured, washed (new aptitudes rolled within the pet's ranges, kept or not),
// learn skills from books, raise them for books, lock and unlock them, stand in the formation's
// eyes (each eye's rank rolled anew and kept), and are decomposed into what the pet table gives
// back; a pet item of the bag is released for what its row asks. What a role has is in
// Role.Pets.cs.
using System.Collections.Generic;
using System.Linq;
using GameSprotoType;

namespace GameServer
{
	public sealed partial class GameSession
	{
		/// <summary>
		/// The pets of the pet sheet: quality, what decomposing one gives (item id, count), its fixed
		/// (active) skill, and its hit points at each level.
		/// </summary>
		private static readonly Dictionary<int, int[]> gPets = new Dictionary<int, int[]>
		{
			{ 1101, new[] { 2, 160101, 2, 1603011, 80 } },
			{ 1102, new[] { 3, 160101, 3, 1603021, 150 } },
		};

		/// <summary>The experience each level needs to reach the next (the pet exp sheet); the top level needs none.</summary>
		private static readonly long[] gPetLevelExp = { 100, 200, 400 };

		/// <summary>Each pet's aptitudes as it is summoned (the pet sheet's aptitude_list, in its order).</summary>
		private static readonly Dictionary<int, long[]> gPetAptitudes = new Dictionary<int, long[]>
		{
			{ 1101, new long[] { 900, 700 } },
			{ 1102, new long[] { 1100, 1000 } },
		};

		/// <summary>The range of each aptitude a wash rolls in (the pet sheet's aptitude_list: lowest, highest).</summary>
		private static readonly Dictionary<int, long[][]> gPetAptitudeRanges = new Dictionary<int, long[][]>
		{
			{ 1101, new[] { new long[] { 800, 1200 }, new long[] { 600, 1000 } } },
			{ 1102, new[] { new long[] { 1000, 1400 }, new long[] { 900, 1300 } } },
		};

		/// <summary>What one wash costs (the pet sheet's wash_consume).</summary>
		private const int PetWashItem = 160101;

		/// <summary>Each pet skill level: the next level's id and the books it costs (the skill sheet's levelup_consume).</summary>
		private static readonly Dictionary<int, int[]> gPetSkillNext = new Dictionary<int, int[]>
		{
			{ 1603001, new[] { 1603002, 160102, 1 } },
		};

		/// <summary>How many passive skills a pet may lock, by how many it has (the pet sheet's skill_lock_require).</summary>
		private static readonly Dictionary<int, int> gPetSkillLocks = new Dictionary<int, int> { { 1, 1 } };

		/// <summary>
		/// The formation's eyes (the pet eye sheet): the level that opens each and what rolling its rank
		/// anew costs (item, count).
		/// </summary>
		private static readonly Dictionary<long, int[]> gFormationEyes = new Dictionary<long, int[]>
		{
			{ 170101, new[] { 1, 160102, 1 } },
			{ 170102, new[] { 10, 160102, 1 } },
		};

		/// <summary>The ranks an eye rolls in turn (the pet rank sheet): rank id, the share of its pet's score it adds (percent).</summary>
		private static readonly long[][] gEyeRanks = { new long[] { 1, 10 }, new long[] { 3, 30 }, new long[] { 2, 20 } };

		/// <summary>The exclusive bonuses an eye rolls in turn (the pet exclusive sheet): id, its pet, its extra share (percent).</summary>
		private static readonly long[][] gEyeExclusives = { new long[] { 1, 1102, 10 }, new long[] { 2, 1101, 20 } };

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

		/// <summary>A pet's score: its kind's and level's, and a tenth of what washes raised its aptitudes by.</summary>
		private static long PetScore(Pet pet, long[] aptitudes)
		{
			return PetScore(pet.cfgId, pet.level) + (aptitudes.Sum() - gPetAptitudes[pet.cfgId].Sum()) / 10;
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
			info.hp = gPets[pet.cfgId][4] * pet.level;
			long[] aptitudes = pet.aptitudes ?? gPetAptitudes[pet.cfgId];
			info.total_score = PetScore(pet, aptitudes);
			info.show_attr = new List<long>();
			info.aptitude_list = new List<pet_aptitude>();
			for (int i = 0; i < aptitudes.Length; i++)
			{
				pet_aptitude aptitude = new pet_aptitude();
				aptitude.pri_value = aptitudes[i];
				aptitude.add_value = pet.developTimes * PetDevelopAdd;
				aptitude.wash_value = pet.washed != null ? pet.washed[i] : 0;
				info.aptitude_list.Add(aptitude);
			}
			// A wash rolls within the pet's own kind (no mutation).
			info.wash_pet_id = pet.washed != null ? pet.cfgId : 0;
			info.wash_score = pet.washed != null ? PetScore(pet, pet.washed) : 0;
			info.develop_times = pet.developTimes;
			info.skill_box = new List<skillply> { new skillply { id = gPets[pet.cfgId][3], vaild_cd_time = 0, level_plus = 0, is_lock = 0 } };
			info.passive_skill_box = pet.skills.Select(id => new skillply { id = id, vaild_cd_time = 0, level_plus = 0, is_lock = pet.lockedSkills.Contains(id) ? 1 : 0 }).ToList();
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

		/// <summary>Sent at once, before the bag's change and the answer, on which the pet's windows redraw.</summary>
		private void PushPet(Pet pet)
		{
			GameS2CSprotoType.game_s2c_update_pet.request push = new GameS2CSprotoType.game_s2c_update_pet.request();
			push.pet = MakePetInfo(pet);
			Deliver(GameS2CProtocol.game_s2c_update_pet.Tag, push);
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

		/// <summary>Whether the pet stands in an eye of the formation (it can't go into battle nor stand by).</summary>
		private bool InEye(Pet pet)
		{
			return mRole.eyes.Values.Any(x => x.pet == pet.guid);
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
			if (InEye(pet))
			{
				rsp.errno = ErrorCode.ERR_NOT_MEET_CONDITION;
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
			if (InEye(pet))
			{
				rsp.errno = ErrorCode.ERR_NOT_MEET_CONDITION;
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
			if (mRole == null)
			{
				return;
			}
			rsp.formation_score = FormationScore(mRole);
			rsp.formation_attr_list = FormationAttrs(mRole);
			rsp.formation_eye_list = gFormationEyes.Keys.Select(id => MakeEye(mRole, id)).ToList();
		}

		private static Eye EyeOf(Role role, long id)
		{
			Eye eye;
			if (!role.eyes.TryGetValue(id, out eye))
			{
				eye = new Eye();
				role.eyes[id] = eye;
			}
			return eye;
		}

		/// <summary>The share of its pet's score an eye adds: its rank's, and its exclusive bonus's when the pet is the one it names.</summary>
		private static long EyeScore(Role role, long id)
		{
			Eye eye = EyeOf(role, id);
			Pet pet = role.pets.Find(x => x.guid == eye.pet);
			if (pet == null)
			{
				return 0;
			}
			long[] exclusive = gEyeExclusives[eye.exclusive];
			long share = gEyeRanks[eye.rank][1] + (exclusive[1] == pet.cfgId ? exclusive[2] : 0);
			return PetScore(pet, pet.aptitudes ?? gPetAptitudes[pet.cfgId]) * share / 100;
		}

		private static long FormationScore(Role role)
		{
			return gFormationEyes.Keys.Sum(id => EyeScore(role, id));
		}

		/// <summary>The formation's attributes: its score as attack (attribute 1).</summary>
		private static List<attribute> FormationAttrs(Role role)
		{
			return new List<attribute> { new attribute { attr_type = 1, attr_value = FormationScore(role) } };
		}

		private static formation_eye MakeEye(Role role, long id)
		{
			Eye eye = EyeOf(role, id);
			formation_eye data = new formation_eye();
			data.eye_id = id;
			data.rank_id = gEyeRanks[eye.rank][0];
			data.rank_val = gEyeRanks[eye.rank][1];
			data.exclusive_id = gEyeExclusives[eye.exclusive][0];
			data.score = EyeScore(role, id);
			data.pet_guid = eye.pet;
			bool rolled = eye.rolledRank >= 0;
			data.rank_id_r = rolled ? gEyeRanks[eye.rolledRank][0] : 0;
			data.rank_val_r = rolled ? gEyeRanks[eye.rolledRank][1] : 0;
			data.exclusive_id_r = rolled ? gEyeExclusives[eye.rolledExclusive][0] : 0;
			return data;
		}

		/// <summary>Tells the client an eye and the formation's score.</summary>
		private void PushFormation(long eyeId)
		{
			GameS2CSprotoType.game_s2c_update_formation_eye.request eye = new GameS2CSprotoType.game_s2c_update_formation_eye.request();
			eye.formation_eye = MakeEye(mRole, eyeId);
			Push(GameS2CProtocol.game_s2c_update_formation_eye.Tag, eye);
			GameS2CSprotoType.game_s2c_update_pet_formation.request formation = new GameS2CSprotoType.game_s2c_update_pet_formation.request();
			formation.formation_score = FormationScore(mRole);
			formation.formation_attr_list = FormationAttrs(mRole);
			Push(GameS2CProtocol.game_s2c_update_pet_formation.Tag, formation);
		}

		/// <summary>
		/// A pet neither in battle nor standing by goes into an open eye (out of any other), or the eye
		/// is emptied (no pet named).
		/// </summary>
		[Answers(GameProtocol.game_c2s_set_fomation_eye_pet.Tag)]
		private void SetFormationEyePet(game_c2s_set_fomation_eye_pet.request req, game_c2s_set_fomation_eye_pet.response rsp)
		{
			int[] open;
			Pet pet = string.IsNullOrEmpty(req.pet_guid) ? null : FindPet(req.pet_guid);
			if (mRole == null || !gFormationEyes.TryGetValue(req.formation_eye_id, out open) || mRole.level < open[0] || pet == null && !string.IsNullOrEmpty(req.pet_guid))
			{
				rsp.errno = ErrorCode.ERR_NOT_MEET_CONDITION;
				return;
			}
			if (pet != null && (mRole.fightingPet == pet.guid || mRole.secondPet == pet.guid))
			{
				rsp.errno = ErrorCode.ERR_PET_IS_FIGHTING;
				return;
			}
			foreach (KeyValuePair<long, Eye> other in mRole.eyes.Where(x => pet != null && x.Value.pet == pet.guid).ToList())
			{
				other.Value.pet = string.Empty;
				PushFormation(other.Key);
			}
			EyeOf(mRole, req.formation_eye_id).pet = pet != null ? pet.guid : string.Empty;
			rsp.errno = 0;
			PushFormation(req.formation_eye_id);
		}

		/// <summary>An open eye's rank and exclusive bonus are rolled anew (the next of each in turn) for what the eye asks.</summary>
		[Answers(GameProtocol.game_c2s_pet_fomation_eye_restruct.Tag)]
		private void FormationRestruct(game_c2s_pet_fomation_eye_restruct.request req, game_c2s_pet_fomation_eye_restruct.response rsp)
		{
			int[] eyeRow;
			if (mRole == null || !gFormationEyes.TryGetValue(req.formation_eye_id, out eyeRow) || mRole.level < eyeRow[0])
			{
				rsp.errno = ErrorCode.ERR_NOT_MEET_CONDITION;
				return;
			}
			if (!mRole.TakeItem(eyeRow[1], eyeRow[2]))
			{
				rsp.errno = ErrorCode.ERR_PET_ITEM_NOT_ENOUGH;
				return;
			}
			Eye eye = EyeOf(mRole, req.formation_eye_id);
			eye.rolls++;
			eye.rolledRank = eye.rolls % gEyeRanks.Length;
			eye.rolledExclusive = eye.rolls % gEyeExclusives.Length;
			rsp.errno = 0;
			rsp.formation_eye_id = req.formation_eye_id;
			rsp.rank_id_r = gEyeRanks[eye.rolledRank][0];
			rsp.rank_val_r = gEyeRanks[eye.rolledRank][1];
			rsp.exclusive_id_r = gEyeExclusives[eye.rolledExclusive][0];
		}

		/// <summary>The rank rolled is kept in place of the eye's.</summary>
		[Answers(GameProtocol.game_c2s_pet_fomation_eye_restruct_replace.Tag)]
		private void FormationRestructReplace(game_c2s_pet_fomation_eye_restruct_replace.request req, game_c2s_pet_fomation_eye_restruct_replace.response rsp)
		{
			Eye eye = mRole != null && gFormationEyes.ContainsKey(req.formation_eye_id) ? EyeOf(mRole, req.formation_eye_id) : null;
			if (eye == null || eye.rolledRank < 0)
			{
				rsp.errno = ErrorCode.ERR_NOT_MEET_CONDITION;
				return;
			}
			eye.rank = eye.rolledRank;
			eye.exclusive = eye.rolledExclusive;
			eye.rolledRank = -1;
			rsp.errno = 0;
			PushFormation(req.formation_eye_id);
		}

		/// <summary>A wash rolls each aptitude anew within its range (in turn of the pet's washes) for a pet essence.</summary>
		[Answers(GameProtocol.game_c2s_pet_wash.Tag)]
		private void PetWash(game_c2s_pet_wash.request req, game_c2s_pet_wash.response rsp)
		{
			Pet pet = FindPet(req.pet_guid);
			if (pet == null)
			{
				rsp.errno = ErrorCode.ERR_ITEM_NOT_EXIST;
				return;
			}
			if (!mRole.TakeItem(PetWashItem, 1))
			{
				rsp.errno = ErrorCode.ERR_PET_ITEM_NOT_ENOUGH;
				return;
			}
			pet.washes++;
			long[][] ranges = gPetAptitudeRanges[pet.cfgId];
			pet.washed = ranges.Select((range, i) => range[0] + (pet.washes * 137 + i * 61) % (range[1] - range[0] + 1)).ToArray();
			rsp.errno = 0;
			PushPet(pet);
		}

		/// <summary>The aptitudes washed take the place of the pet's.</summary>
		[Answers(GameProtocol.game_c2s_pet_wash_replace.Tag)]
		private void PetWashReplace(game_c2s_pet_wash_replace.request req, game_c2s_pet_wash_replace.response rsp)
		{
			Pet pet = FindPet(req.pet_guid);
			if (pet == null || pet.washed == null)
			{
				rsp.errno = ErrorCode.ERR_ITEM_NOT_EXIST;
				return;
			}
			pet.aptitudes = pet.washed;
			pet.washed = null;
			rsp.errno = 0;
			PushPet(pet);
			PushFormationOfPet(pet);
		}

		/// <summary>The eye a pet stands in tells its new score.</summary>
		private void PushFormationOfPet(Pet pet)
		{
			foreach (long id in mRole.eyes.Where(x => x.Value.pet == pet.guid).Select(x => x.Key).ToList())
			{
				PushFormation(id);
			}
		}

		/// <summary>A skill of the pet goes up to its next level for the books it costs.</summary>
		[Answers(GameProtocol.game_c2s_pet_skill_upgrade.Tag)]
		private void PetSkillUpgrade(game_c2s_pet_skill_upgrade.request req, game_c2s_pet_skill_upgrade.response rsp)
		{
			Pet pet = FindPet(req.pet_guid);
			int skillId = (int)req.skill_id;
			int[] next;
			if (pet == null || !pet.skills.Contains(skillId) || !gPetSkillNext.TryGetValue(skillId, out next))
			{
				rsp.errno = ErrorCode.ERR_NOT_MEET_CONDITION;
				return;
			}
			if (!mRole.TakeItem(next[1], next[2]))
			{
				rsp.errno = ErrorCode.ERR_PET_ITEM_NOT_ENOUGH;
				return;
			}
			pet.skills[pet.skills.IndexOf(skillId)] = next[0];
			if (pet.lockedSkills.Remove(skillId))
			{
				pet.lockedSkills.Add(next[0]);
			}
			rsp.errno = 0;
			PushPet(pet);
		}

		/// <summary>A passive skill is locked, as many as the pet's number of skills allows.</summary>
		[Answers(GameProtocol.game_c2s_pet_skill_lock.Tag)]
		private void PetSkillLock(game_c2s_pet_skill_lock.request req, game_c2s_pet_skill_lock.response rsp)
		{
			Pet pet = FindPet(req.pet_guid);
			int skillId = (int)req.skill_id;
			int allowed = 0;
			if (pet == null || !pet.skills.Contains(skillId) || pet.lockedSkills.Contains(skillId)
				|| !gPetSkillLocks.TryGetValue(pet.skills.Count, out allowed) || pet.lockedSkills.Count >= allowed)
			{
				rsp.errno = ErrorCode.ERR_NOT_MEET_CONDITION;
				return;
			}
			pet.lockedSkills.Add(skillId);
			rsp.errno = 0;
			PushPet(pet);
		}

		[Answers(GameProtocol.game_c2s_pet_skill_unlock.Tag)]
		private void PetSkillUnlock(game_c2s_pet_skill_unlock.request req, game_c2s_pet_skill_unlock.response rsp)
		{
			Pet pet = FindPet(req.pet_guid);
			if (pet == null || !pet.lockedSkills.Remove((int)req.skill_id))
			{
				rsp.errno = ErrorCode.ERR_NOT_MEET_CONDITION;
				return;
			}
			rsp.errno = 0;
			PushPet(pet);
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

		/// <summary>
		/// Decomposing a pet that is not in battle (nor in the formation) gives what the pet table says;
		/// a pet item of the bag is released for what the same row names, as the release window asks.
		/// </summary>
		[Answers(GameProtocol.game_c2s_pet_destroy.Tag)]
		private void PetDestroy(game_c2s_pet_destroy.request req, game_c2s_pet_destroy.response rsp)
		{
			Pet pet = FindPet(req.pet_guid);
			BagItem bagPet = pet == null && mRole != null ? mRole.FindItem(req.pet_guid) : null;
			if (bagPet != null && IsPetItem(bagPet.cfgId))
			{
				int[] cost = gPets[bagPet.cfgId];
				if (!mRole.TakeItem(cost[1], cost[2]))
				{
					rsp.errno = ErrorCode.ERR_PET_ITEM_NOT_ENOUGH;
					return;
				}
				mRole.TakeFrom(bagPet, 1);
				rsp.errno = 0;
				return;
			}
			if (pet == null)
			{
				rsp.errno = ErrorCode.ERR_ITEM_NOT_EXIST;
				return;
			}
			if (mRole.fightingPet == pet.guid || mRole.secondPet == pet.guid || InEye(pet))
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
