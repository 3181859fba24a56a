// Stand-in for the game's server: bonds between two roles (sworn brothers, marriage). A role offers
// one to the other member of its team of two (a marriage only to a friend); the bond holds once the
// other agrees, and either may end it. A wedding then puts a question to both: each guesses the
// other's choice. The couple books its wedding in one of the day's free times, then sends its
// friends the wedding's cards and starts its party. A wedding's red envelope (the bonus window's,
// bought through the wedding NPC's command) costs silver coins, which are shared among the other
// roles in the world.
using System.Collections.Generic;
using System.Linq;
using GameSprotoType;

namespace GameServer
{
	public sealed partial class GameSession
	{
		/// <summary>The error the client's error sheet names for a bond with no team of two.</summary>
		private const int ErrNoPartner = 1701;
		/// <summary>The error for a marriage offered to a team mate who is no friend.</summary>
		private const int ErrNotFriend = 1702;
		private const int Marriage = 2;
		/// <summary>
		/// The owners of a question as the formula sheet has them (FMA_MARRY_QUESTION_MALE and _FEMALE):
		/// the one who answers it, by the sex of its career.
		/// </summary>
		private const int QuestionOfMale = 1;
		private const int QuestionOfFemale = 2;
		private static int gNextQuestion = 1;

		/// <summary>The other member of the role's team, when the team is of two.</summary>
		private static Role TeamPartner(Role role)
		{
			if (role.team == null || role.team.members.Count != 2)
			{
				return null;
			}
			return role.team.members.Find(x => x != role);
		}

		/// <summary>Tells a role's client the bonds it has now.</summary>
		private static void PushExtras(Role role)
		{
			GameS2CSprotoType.game_s2c_update_social_extra.request update = new GameS2CSprotoType.game_s2c_update_social_extra.request();
			update.list = new List<GameS2CSprotoType.extra_info>();
			foreach (KeyValuePair<int, Role> extra in role.extras)
			{
				GameS2CSprotoType.extra_info info = new GameS2CSprotoType.extra_info();
				info.extra_type = extra.Key;
				info.role_list = new List<string> { role.uid, extra.Value.uid };
				update.list.Add(info);
			}
			PushToRole(role.uid, GameS2CProtocol.game_s2c_update_social_extra.Tag, update);
		}

		[Answers(GameProtocol.game_c2s_add_socail_extra.Tag)]
		private void AddSocialExtra(game_c2s_add_socail_extra.request req, game_c2s_add_socail_extra.response rsp)
		{
			int type = (int)req.extra_type;
			Role partner = mRole != null ? TeamPartner(mRole) : null;
			if (mRole != null && mRole.extras.ContainsKey(type))
			{
				// A bond the role has already: its client tells how far it has come (the wedding party started).
				rsp.errno = 0;
				return;
			}
			if (partner == null || partner.extras.ContainsKey(type))
			{
				rsp.errno = ErrNoPartner;
				return;
			}
			if (type == Marriage && mRole.RelationTo(partner.uid) != Role.Friend)
			{
				rsp.errno = ErrNotFriend;
				return;
			}
			partner.offeredExtras[type] = mRole;
			GameS2CSprotoType.game_s2c_add_social_extra.request offer = new GameS2CSprotoType.game_s2c_add_social_extra.request();
			offer.extra_type = type;
			PushToRole(partner.uid, GameS2CProtocol.game_s2c_add_social_extra.Tag, offer);
			rsp.errno = 0;
		}

		[Answers(GameProtocol.game_c2s_confirm_social_extra.Tag)]
		private void ConfirmSocialExtra(game_c2s_confirm_social_extra.request req, game_c2s_confirm_social_extra.response rsp)
		{
			int type = (int)req.extra_type;
			Role offerer;
			if (mRole == null || !mRole.offeredExtras.TryGetValue(type, out offerer))
			{
				rsp.errno = 1;
				return;
			}
			mRole.offeredExtras.Remove(type);
			if (req.is_agree)
			{
				mRole.extras[type] = offerer;
				offerer.extras[type] = mRole;
				PushExtras(mRole);
				PushExtras(offerer);
				if (type == Marriage)
				{
					AskWeddingQuestion(offerer, mRole);
				}
			}
			rsp.errno = 0;
		}

		/// <summary>Ended at once when forced; else the other role is asked first.</summary>
		[Answers(GameProtocol.game_c2s_del_socail_extra.Tag)]
		private void DelSocialExtra(game_c2s_del_socail_extra.request req, game_c2s_del_socail_extra.response rsp)
		{
			int type = (int)req.extra_type;
			Role partner;
			if (mRole == null || !mRole.extras.TryGetValue(type, out partner))
			{
				rsp.errno = 1;
				return;
			}
			if (req.is_force)
			{
				mRole.extras.Remove(type);
				partner.extras.Remove(type);
				PushExtras(mRole);
				PushExtras(partner);
			}
			else
			{
				GameS2CSprotoType.game_s2c_del_social_extra.request ask = new GameS2CSprotoType.game_s2c_del_social_extra.request();
				ask.extra_type = type;
				PushToRole(partner.uid, GameS2CProtocol.game_s2c_del_social_extra.Tag, ask);
			}
			rsp.errno = 0;
		}

		[Answers(GameProtocol.game_c2s_confirm_del_social_extra.Tag)]
		private void ConfirmDelSocialExtra(game_c2s_confirm_del_social_extra.request req, game_c2s_confirm_del_social_extra.response rsp)
		{
			int type = (int)req.extra_type;
			Role partner;
			if (mRole == null || !mRole.extras.TryGetValue(type, out partner))
			{
				rsp.errno = 1;
				return;
			}
			if (req.is_agree)
			{
				mRole.extras.Remove(type);
				partner.extras.Remove(type);
				PushExtras(mRole);
				PushExtras(partner);
			}
			rsp.errno = 0;
		}

		private static void AskWeddingQuestion(Role owner, Role other)
		{
			MarryQuestion question = new MarryQuestion();
			question.id = gNextQuestion++;
			question.title = "Where did " + owner.name + " first meet " + other.name + "?";
			question.options = new List<string> { "In the main city", "On the road", "In a dungeon", "At the market" };
			question.owner = owner;
			owner.marryQuestion = question;
			other.marryQuestion = question;
			GameS2CSprotoType.game_s2c_marry_question_info.request info = new GameS2CSprotoType.game_s2c_marry_question_info.request();
			info.question_id = question.id;
			info.question_title = question.title;
			info.question_options = question.options;
			info.question_end_time = System.DateTimeOffset.UtcNow.ToUnixTimeSeconds() + 60;
			info.group_uid = owner.team != null ? owner.team.uid : string.Empty;
			foreach (Role role in new[] { owner, other })
			{
				info.question_owner = QuestionOwner(role);
				PushToRole(role.uid, GameS2CProtocol.game_s2c_marry_question_info.Tag, info);
			}
		}

		private static int QuestionOwner(Role role)
		{
			return role.sex == 0 ? QuestionOfMale : QuestionOfFemale;
		}

		/// <summary>Once both have chosen, each is told the other's choice (the right one) and its own.</summary>
		[Answers(GameProtocol.game_c2s_answer_marry_question.Tag)]
		private void AnswerMarryQuestion(game_c2s_answer_marry_question.request req, game_c2s_answer_marry_question.response rsp)
		{
			MarryQuestion question = mRole != null ? mRole.marryQuestion : null;
			if (question == null || question.id != req.question_id || req.selection < 0 || req.selection >= question.options.Count)
			{
				rsp.errno = 1;
				return;
			}
			question.choices[mRole] = (int)req.selection;
			rsp.errno = 0;
			if (question.choices.Count < 2)
			{
				return;
			}
			foreach (KeyValuePair<Role, int> choice in question.choices)
			{
				GameS2CSprotoType.game_s2c_marry_question_answer_info.request answer = new GameS2CSprotoType.game_s2c_marry_question_answer_info.request();
				answer.question_title = question.title;
				answer.question_options = question.options;
				answer.right_opt = question.choices.First(x => x.Key != choice.Key).Value;
				answer.own_selection = choice.Value;
				answer.question_owner = QuestionOwner(choice.Key);
				answer.group_uid = question.owner.team != null ? question.owner.team.uid : string.Empty;
				choice.Key.marryQuestion = null;
				PushToRole(choice.Key.uid, GameS2CProtocol.game_s2c_marry_question_answer_info.Tag, answer);
			}
		}

		/// <summary>The day's wedding times; each booked by at most one couple (groom, bride).</summary>
		private static readonly string[][] gWeddingTimes =
		{
			new[] { "19:00", "19:30" }, new[] { "20:00", "20:30" }, new[] { "21:00", "21:30" },
		};
		private static readonly Dictionary<int, Role[]> gWeddings = new Dictionary<int, Role[]>();

		private static List<marry_time_info> WeddingTimes()
		{
			List<marry_time_info> list = new List<marry_time_info>();
			for (int i = 0; i < gWeddingTimes.Length; i++)
			{
				Role[] couple;
				bool booked = gWeddings.TryGetValue(i + 1, out couple);
				marry_time_info info = new marry_time_info();
				info.id = i + 1;
				info.begin_time_str = gWeddingTimes[i][0];
				info.end_time_str = gWeddingTimes[i][1];
				// 1: booked, 2: free.
				info.status = booked ? 1 : 2;
				info.player_name_male = booked ? couple[0].name : string.Empty;
				info.player_name_female = booked ? couple[1].name : string.Empty;
				list.Add(info);
			}
			return list;
		}

		[Answers(GameProtocol.game_c2s_get_marry_time_list.Tag)]
		private void GetMarryTimeList(game_c2s_get_marry_time_list.request req, game_c2s_get_marry_time_list.response rsp)
		{
			rsp.errno = mRole != null ? 0 : 1;
			rsp.list = WeddingTimes();
		}

		/// <summary>A married role books a free time for its couple, the one who asked first.</summary>
		[Answers(GameProtocol.game_c2s_set_marry_time.Tag)]
		private void SetMarryTime(game_c2s_set_marry_time.request req, game_c2s_set_marry_time.response rsp)
		{
			Role spouse;
			int id = (int)req.id;
			if (mRole == null || !mRole.extras.TryGetValue(Marriage, out spouse) || id < 1 || id > gWeddingTimes.Length || gWeddings.ContainsKey(id))
			{
				rsp.errno = 1;
				return;
			}
			gWeddings[id] = new[] { mRole, spouse };
			rsp.errno = 0;
			rsp.list = WeddingTimes();
		}

		/// <summary>The red envelopes as conf_cli_bonus_bonus has them: id, the silver coins it costs (all shared out).</summary>
		private static readonly Dictionary<int, long> gBonuses = new Dictionary<int, long>
		{
			{ 1, 100 },
			{ 2, 2000 },
		};

		/// <summary>The command of the wedding NPC's dialog that buys a red envelope (the envelopes' npc_cmd).</summary>
		private const string BonusCommand = "1";

		/// <summary>
		/// The zone command of an NPC's dialog ("npc_dlg": its command, the NPC, the envelope): the wedding
		/// NPC's buys a red envelope; true when it was that one. It has no answer: an error comes as the
		/// errno push.
		/// </summary>
		private bool BuyBonus(game_c2s_do_zone_commond.request req)
		{
			if (req.args == null || req.args.Count < 3 || req.args[0] != BonusCommand)
			{
				return false;
			}
			long cost = 0;
			int bonus;
			List<Role> guests = OnlineRoles().Where(x => x != mRole).ToList();
			long errno = mRole == null || !int.TryParse(req.args[2], out bonus) || !gBonuses.TryGetValue(bonus, out cost) || guests.Count == 0 ? ErrorCode.ERR_UNKOWN
				: !mRole.TakeItem(Role.SilverCoin, cost) ? ErrorCode.ERR_NOT_ENOUGH_MONEY : 0;
			if (errno != 0)
			{
				GameS2CSprotoType.game_s2c_errno_info.request info = new GameS2CSprotoType.game_s2c_errno_info.request();
				info.errno = errno;
				info.err_args = new List<string>();
				Push(GameS2CProtocol.game_s2c_errno_info.Tag, info);
				return true;
			}
			foreach (Role guest in guests)
			{
				guest.AddItem(Role.SilverCoin, cost / guests.Count);
				PushBag(guest);
			}
			return true;
		}

		/// <summary>The errors of a wedding's card and party without a booked time, and of a role not married.</summary>
		private const int ErrNoWeddingTime = 1703;
		private const int ErrNotMarried = 1704;

		/// <summary>The wedding time the couple of a married role booked: its id, 0 when none.</summary>
		private static int WeddingOf(Role role)
		{
			foreach (KeyValuePair<int, Role[]> wedding in gWeddings)
			{
				if (System.Array.IndexOf(wedding.Value, role) >= 0)
				{
					return wedding.Key;
				}
			}
			return 0;
		}

		/// <summary>
		/// A married role whose wedding is booked sends its cards: each friend of the couple in the
		/// world finds the invitation among its mails.
		/// </summary>
		[Answers(GameProtocol.game_c2s_send_marry_invite.Tag)]
		private void SendMarryInvite(game_c2s_send_marry_invite.request req, game_c2s_send_marry_invite.response rsp)
		{
			Role spouse;
			if (mRole == null || !mRole.extras.TryGetValue(Marriage, out spouse))
			{
				rsp.errno = ErrNotMarried;
				return;
			}
			int wedding = WeddingOf(mRole);
			if (wedding == 0)
			{
				rsp.errno = ErrNoWeddingTime;
				return;
			}
			rsp.errno = 0;
			Role[] couple = gWeddings[wedding];
			foreach (Role guest in OnlineRoles().Where(x => x != mRole && x != spouse && (mRole.RelationTo(x.uid) == Role.Friend || spouse.RelationTo(x.uid) == Role.Friend)))
			{
				Mail card = new Mail();
				card.guid = guest.uid + "-wedding-" + mRole.uid;
				card.title = "Wedding invitation";
				card.text = couple[0].name + " and " + couple[1].name + " marry at " + gWeddingTimes[wedding - 1][0] + ". Come to the feast!";
				card.time = System.DateTimeOffset.UtcNow.ToUnixTimeSeconds();
				List<Mail> mails = Mails(guest);
				mails.RemoveAll(x => x.guid == card.guid);
				mails.Add(card);
				GameS2CSprotoType.game_s2c_update_mail_list.request update = new GameS2CSprotoType.game_s2c_update_mail_list.request();
				update.mail_list = new List<mail> { MailData(card) };
				PushToRole(guest.uid, GameS2CProtocol.game_s2c_update_mail_list.Tag, update);
			}
		}

		/// <summary>The wedding parties by rank (conf_cli_marry_rank): the item and count each costs (none: free) and the item each of the couple gets.</summary>
		private static readonly Dictionary<long, int[]> gWeddingRanks = new Dictionary<long, int[]>
		{
			{ 1, new[] { 0, 0, 170101, 2 } },
			{ 2, new[] { 20004, 100, 170101, 9 } },
		};
		/// <summary>The wedding party's id (the barrage's), and how long a party lasts.</summary>
		private const int WeddingParty = 1;
		private const int PartyMs = 60000;
		private static readonly List<System.Threading.Timer> gParties = new List<System.Threading.Timer>();

		/// <summary>
		/// A married role whose wedding is booked starts its party of the rank chosen, for its cost:
		/// each of the couple gets the rank's gift, and every role in the world sees the party's barrage
		/// until it ends.
		/// </summary>
		[Answers(GameProtocol.game_c2s_start_marry_party.Tag)]
		private void StartMarryParty(game_c2s_start_marry_party.request req, game_c2s_start_marry_party.response rsp)
		{
			Role spouse;
			int[] rank;
			if (mRole == null || !mRole.extras.TryGetValue(Marriage, out spouse))
			{
				rsp.errno = ErrNotMarried;
				return;
			}
			if (WeddingOf(mRole) == 0)
			{
				rsp.errno = ErrNoWeddingTime;
				return;
			}
			if (!gWeddingRanks.TryGetValue(req.rank, out rank))
			{
				rsp.errno = ErrorCode.ERR_UNKOWN;
				return;
			}
			if (rank[0] != 0 && !mRole.TakeItem(rank[0], rank[1]))
			{
				rsp.errno = ErrorCode.ERR_NOT_ENOUGH_ITEM;
				return;
			}
			rsp.errno = 0;
			mRole.AddItem(rank[2], rank[3]);
			spouse.AddItem(rank[2], rank[3]);
			PushBag(spouse);
			GameS2CSprotoType.game_s2c_party_start.request start = new GameS2CSprotoType.game_s2c_party_start.request();
			start.party_id = WeddingParty;
			foreach (Role role in OnlineRoles())
			{
				PushToRole(role.uid, GameS2CProtocol.game_s2c_party_start.Tag, start);
			}
			System.Threading.Timer end = null;
			end = new System.Threading.Timer(_ =>
			{
				lock (Accounts.Sync)
				{
					gParties.Remove(end);
					GameS2CSprotoType.game_s2c_party_end.request over = new GameS2CSprotoType.game_s2c_party_end.request();
					over.party_id = WeddingParty;
					foreach (Role role in OnlineRoles())
					{
						PushToRole(role.uid, GameS2CProtocol.game_s2c_party_end.Tag, over);
					}
				}
			}, null, PartyMs, System.Threading.Timeout.Infinite);
			gParties.Add(end);
		}
	}
}
