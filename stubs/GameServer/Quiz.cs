// Stand-in for the game's server: the county exam, a senior quiz of a few questions from the
// server's own question sheet. Joining puts the role at the first question; each answer is checked
// against the question's right option, scores ten when right, is told back with the right option and
// the role's score, and brings the next question; after the last one no question is left. The roles
// that answered rank by their scores (a score reached first ranks first); the top ten are told with
// each answer.
// The banquet of wine and Taoists runs all day: a cup of the banquet's wine (from the bag) raises the
// role's experience rate, up to three cups a day; the first cup starts the Taoists' questions, one at a
// time, each open a while; a right answer earns silver coins, and the next question follows the answer.
// Every role drinking today counts among the banquet's guests. A role is told the banquet (its time,
// guests, rate and questions) as it comes onto a map, before its first cup.
// The beginner quiz asks sums one after another (the first when asked for question 0): each answer is
// checked, counted and awarded, and with six right the chest may be taken once.
// The double quiz is started from the server's terminal ("quiz"): every role in the main city is asked
// its questions one by one; each answer is told back with the right option and the role's right
// answers, and the next question follows.
using System;
using System.Collections.Generic;
using System.Linq;
using GameSprotoType;

namespace GameServer
{
	public sealed partial class Role
	{
		/// <summary>The question of the exam the role is at, from 1; 0 when not in an exam.</summary>
		public int quizQuestion;
		public int quizScore;
		/// <summary>When the role's score was last raised (or first answered), its last option and whether it was right.</summary>
		public long quizScoredAt;
		public long quizSelection;
		public bool quizRight;
		/// <summary>The day the role last drank at the banquet, its cups that day and the Taoists' question it is at (from 1; past the last, done).</summary>
		public DateTime banquetDay;
		public int banquetCups;
		public int taoistQuestion;
		/// <summary>The double quiz's question the role is at (from 1; 0 when not in one) and its right answers.</summary>
		public int doubleQuestion;
		public int doubleRight;
		/// <summary>The beginner quiz: the question the role is at, its answers, its right ones, whether the chest was taken.</summary>
		public int primaryQuestion;
		public int primaryAnswers;
		public int primaryRight;
		public bool primaryChest;
	}

	public sealed partial class GameSession
	{
		/// <summary>A question of the sheet: its text, its options (index 1 on) and the right one.</summary>
		private sealed class QuizQuestion
		{
			public int id;
			public string title;
			public string[] options;
			public int right;
		}

		private static readonly QuizQuestion[] gQuizQuestions =
		{
			new QuizQuestion { id = 101, title = "How many seasons has a year?", options = new[] { "Two", "Three", "Four", "Five" }, right = 3 },
			new QuizQuestion { id = 102, title = "Which of these is a metal?", options = new[] { "Iron", "Jade", "Silk", "Paper" }, right = 1 },
		};

		/// <summary>Seconds a question stays open.</summary>
		private const int QuizAnswerSeconds = 60;
		private const int QuizRightScore = 10;

		[Answers(GameProtocol.game_c2s_answer_senior_question.Tag)]
		private void AnswerSeniorQuestion(game_c2s_answer_senior_question.request req, game_c2s_answer_senior_question.response rsp)
		{
			if (mRole == null)
			{
				rsp.errno = 1;
				return;
			}
			rsp.errno = 0;
			rsp.is_can_answer = true;
			rsp.start_time = UnixMs;
			rsp.group_uid = string.Empty;
			if (req.question_id == 0)
			{
				if (mRole.quizQuestion == 0)
				{
					mRole.quizQuestion = 1;
					mRole.quizScore = 0;
					mRole.quizScoredAt = 0;
				}
				PushQuizQuestion((int)req.question_type);
				return;
			}
			QuizQuestion question = mRole.quizQuestion > 0 && mRole.quizQuestion <= gQuizQuestions.Length ? gQuizQuestions[mRole.quizQuestion - 1] : null;
			if (question == null || question.id != req.question_id)
			{
				rsp.errno = 1;
				return;
			}
			bool right = req.selection == question.right;
			rsp.is_correct = right;
			if (right || mRole.quizScoredAt == 0)
			{
				mRole.quizScore += right ? QuizRightScore : 0;
				mRole.quizScoredAt = UnixMs;
			}
			mRole.quizSelection = req.selection;
			mRole.quizRight = right;
			List<Role> ranked = Accounts.AllRoles().Where(x => x.quizScoredAt != 0)
				.OrderByDescending(x => x.quizScore).ThenBy(x => x.quizScoredAt).ToList();
			int selfRank = ranked.IndexOf(mRole) + 1;
			GameS2CSprotoType.game_s2c_publish_question_answer.request answer = new GameS2CSprotoType.game_s2c_publish_question_answer.request();
			answer.question_id = question.id;
			answer.right_selection = question.right;
			answer.top_ten_list = ranked.Take(10).Select(x => new question_rank
			{
				role_uid = x.uid,
				player_name = x.name,
				player_selection = x.quizSelection,
				is_correct = x.quizRight,
				score = x.quizScore,
			}).ToList();
			answer.self_rank = selfRank;
			Push(GameS2CProtocol.game_s2c_publish_question_answer.Tag, answer);
			GameS2CSprotoType.game_s2c_question_result.request result = new GameS2CSprotoType.game_s2c_question_result.request();
			result.is_correct = right;
			Push(GameS2CProtocol.game_s2c_question_result.Tag, result);
			GameS2CSprotoType.game_s2c_update_question_rank.request rank = new GameS2CSprotoType.game_s2c_update_question_rank.request();
			rank.question_type = req.question_type;
			rank.self_rank = selfRank;
			rank.selection = req.selection;
			rank.score = mRole.quizScore;
			Push(GameS2CProtocol.game_s2c_update_question_rank.Tag, rank);
			mRole.quizQuestion++;
			PushQuizQuestion((int)req.question_type);
		}

		/// <summary>The question the role is at; past the last one, none and no next round.</summary>
		private void PushQuizQuestion(int questionType)
		{
			GameS2CSprotoType.game_s2c_update_question_info.request info = new GameS2CSprotoType.game_s2c_update_question_info.request();
			info.question_type = questionType;
			info.next_question_type = 0;
			info.is_answered = false;
			info.order_id = mRole.quizQuestion;
			info.question_options = new List<option_info>();
			if (mRole.quizQuestion <= gQuizQuestions.Length)
			{
				QuizQuestion question = gQuizQuestions[mRole.quizQuestion - 1];
				info.question_id = question.id;
				info.question_title = question.title;
				info.end_time = UnixMs + QuizAnswerSeconds * 1000;
				for (int i = 0; i < question.options.Length; i++)
				{
					option_info option = new option_info();
					option.opt_index = i + 1;
					option.opt_str = question.options[i];
					info.question_options.Add(option);
				}
			}
			else
			{
				info.question_id = 0;
				info.question_title = string.Empty;
				info.end_time = UnixMs;
			}
			Push(GameS2CProtocol.game_s2c_update_question_info.Tag, info);
		}

		/// <summary>Leaving the exam window ends the role's exam.</summary>
		[Answers(GameProtocol.game_c2s_exit_senior_question.Tag)]
		private void ExitSeniorQuestion(game_c2s_exit_senior_question.request req, game_c2s_exit_senior_question.response rsp)
		{
			if (mRole != null)
			{
				mRole.quizQuestion = 0;
			}
			rsp.errno = 0;
		}
	
		/// <summary>The banquet's wine (the Formula's alcohol item), the cups a day, the rate a cup adds (hundredths of a percent).</summary>
		public const int BanquetWine = 21043;
		private const int BanquetCups = 3;
		private const int CupRate = 500;
		private const int TaoistSeconds = 30;
		private const int TaoistAward = 50;
		private const int ErrAlcoholMaxCount = 20366;

		private static readonly QuizQuestion[] gTaoistQuestions =
		{
			new QuizQuestion { id = 201, title = "What does the crane stand for?", options = new[] { "Long life", "Wealth", "War" }, right = 0 },
			new QuizQuestion { id = 202, title = "Which element does water overcome?", options = new[] { "Wood", "Fire", "Metal" }, right = 1 },
			new QuizQuestion { id = 203, title = "How many trigrams are there?", options = new[] { "Six", "Eight", "Nine" }, right = 1 },
		};

		private int BanquetCupsToday(Role role)
		{
			return role.banquetDay == DateTime.Today ? role.banquetCups : 0;
		}

		/// <summary>The banquet as the role sees it: until midnight, its guests, its rate and its questions.</summary>
		private GameS2CSprotoType.game_s2c_alcohol_update.request BanquetState()
		{
			GameS2CSprotoType.game_s2c_alcohol_update.request state = new GameS2CSprotoType.game_s2c_alcohol_update.request();
			state.close_time = new DateTimeOffset(DateTime.Today.AddDays(1)).ToUnixTimeSeconds();
			state.join_count = Accounts.AllRoles().Count(x => BanquetCupsToday(x) > 0);
			state.exp_rate = BanquetCupsToday(mRole) * CupRate;
			state.cur_process = Math.Min(mRole.taoistQuestion, gTaoistQuestions.Length);
			state.max_process = gTaoistQuestions.Length;
			state.cur_boss_count = 0;
			state.max_boss_count = 0;
			return state;
		}

		/// <summary>A cup of wine from the bag: the rate rises; the first cup of the day starts the Taoists' questions.</summary>
		[Answers(GameProtocol.game_c2s_alcohol_commit.Tag)]
		private void BanquetDrink(game_c2s_alcohol_commit.request req, game_c2s_alcohol_commit.response rsp)
		{
			if (mRole == null)
			{
				rsp.errno = ErrorCode.ERR_UNKOWN;
				return;
			}
			if (BanquetCupsToday(mRole) >= BanquetCups)
			{
				rsp.errno = ErrAlcoholMaxCount;
				return;
			}
			if (!mRole.TakeItem(BanquetWine, 1))
			{
				rsp.errno = ErrorCode.ERR_NOT_ENOUGH_ITEM;
				return;
			}
			if (mRole.banquetDay != DateTime.Today)
			{
				mRole.banquetDay = DateTime.Today;
				mRole.banquetCups = 0;
				mRole.taoistQuestion = 1;
				PushTaoistQuestion();
			}
			mRole.banquetCups++;
			rsp.errno = 0;
			Push(GameS2CProtocol.game_s2c_alcohol_update.Tag, BanquetState());
		}

		/// <summary>An answer to the Taoists' question the role is at (the option's place, from 0); the next one follows.</summary>
		[Answers(GameProtocol.game_c2s_alcohol_anwser.Tag)]
		private void BanquetAnswer(game_c2s_alcohol_anwser.request req, game_c2s_alcohol_anwser.response rsp)
		{
			if (mRole == null || mRole.banquetDay != DateTime.Today || mRole.taoistQuestion < 1 || mRole.taoistQuestion > gTaoistQuestions.Length)
			{
				rsp.errno = ErrorCode.ERR_NOT_MEET_CONDITION;
				return;
			}
			if (req.option == gTaoistQuestions[mRole.taoistQuestion - 1].right)
			{
				mRole.AddItem(Role.SilverCoin, TaoistAward);
			}
			rsp.errno = 0;
			mRole.taoistQuestion++;
			Push(GameS2CProtocol.game_s2c_alcohol_update.Tag, BanquetState());
			if (mRole.taoistQuestion <= gTaoistQuestions.Length)
			{
				PushTaoistQuestion();
			}
		}

		private void PushTaoistQuestion()
		{
			QuizQuestion question = gTaoistQuestions[mRole.taoistQuestion - 1];
			GameS2CSprotoType.game_s2c_alcohol_question.request push = new GameS2CSprotoType.game_s2c_alcohol_question.request();
			push.question_id = question.id.ToString();
			push.question_title = question.title;
			push.answer_list = question.options.ToList();
			push.right_opt = question.right;
			push.vaild_time = UnixMs / 1000 + TaoistSeconds;
			push.group_uid = string.Empty;
			Push(GameS2CProtocol.game_s2c_alcohol_question.Tag, push);
		}

		/// <summary>The double quiz's question type and its questions.</summary>
		private const long DoubleQuizType = 5;
		private const int MainCityMapId = 11006;
		private const int DoubleSeconds = 30;
		private static readonly QuizQuestion[] gDoubleQuestions =
		{
			new QuizQuestion { id = 301, title = "Which animal guards the east?", options = new[] { "The tiger", "The dragon", "The tortoise", "The phoenix" }, right = 2 },
			new QuizQuestion { id = 302, title = "How many strings has the zither of old?", options = new[] { "Five", "Seven", "Nine", "Twelve" }, right = 2 },
		};

		/// <summary>Starts the double quiz for every role in the main city; the number of roles asked.</summary>
		public static int StartDoubleQuiz()
		{
			int asked = 0;
			foreach (Role role in OnlineRoles().Where(x => x.mapId == MainCityMapId))
			{
				role.doubleQuestion = 1;
				role.doubleRight = 0;
				asked += PushToRole(role.uid, GameS2CProtocol.game_s2c_mate_question_info.Tag, DoubleQuestionInfo(role)) ? 1 : 0;
			}
			return asked;
		}

		private static List<option_info> DoubleOptions(QuizQuestion question)
		{
			return question.options.Select((x, i) => new option_info { opt_index = i + 1, opt_str = x }).ToList();
		}

		private static GameS2CSprotoType.game_s2c_mate_question_info.request DoubleQuestionInfo(Role role)
		{
			QuizQuestion question = gDoubleQuestions[role.doubleQuestion - 1];
			GameS2CSprotoType.game_s2c_mate_question_info.request info = new GameS2CSprotoType.game_s2c_mate_question_info.request();
			info.question_id = question.id;
			info.question_title = question.title;
			info.question_options = DoubleOptions(question);
			info.question_end_time = UnixMs / 1000 + DoubleSeconds;
			info.cur_right = role.doubleRight;
			info.cur_index = role.doubleQuestion;
			info.total_index = gDoubleQuestions.Length;
			info.title_args = new List<string>();
			return info;
		}

		/// <summary>An answer to the double quiz's question the role is at: told back, then the next question.</summary>
		[Answers(GameProtocol.game_c2s_answer_question.Tag)]
		private void AnswerDoubleQuestion(game_c2s_answer_question.request req, game_c2s_answer_question.response rsp)
		{
			QuizQuestion question = mRole != null && mRole.doubleQuestion >= 1 && mRole.doubleQuestion <= gDoubleQuestions.Length ? gDoubleQuestions[mRole.doubleQuestion - 1] : null;
			if (question == null || req.question_type != DoubleQuizType || req.question_id != question.id)
			{
				rsp.errno = ErrorCode.ERR_NOT_MEET_CONDITION;
				return;
			}
			rsp.errno = 0;
			if (req.selection == question.right)
			{
				mRole.doubleRight++;
			}
			GameS2CSprotoType.game_s2c_mate_question_answer.request answer = new GameS2CSprotoType.game_s2c_mate_question_answer.request();
			answer.question_title = question.title;
			answer.question_options = DoubleOptions(question);
			answer.right_opt = question.right;
			answer.own_selection = req.selection;
			answer.cur_right = mRole.doubleRight;
			answer.cur_index = mRole.doubleQuestion;
			answer.total_index = gDoubleQuestions.Length;
			answer.title_args = new List<string>();
			Push(GameS2CProtocol.game_s2c_mate_question_answer.Tag, answer);
			mRole.doubleQuestion++;
			if (mRole.doubleQuestion <= gDoubleQuestions.Length)
			{
				Push(GameS2CProtocol.game_s2c_mate_question_info.Tag, DoubleQuestionInfo(mRole));
			}
			else
			{
				mRole.doubleQuestion = 0;
			}
		}

		/// <summary>The beginner quiz: its questions, the right answers the chest needs, and what a right answer and the chest give.</summary>
		private const long PrimaryQuizType = 1;
		private const int PrimaryQuestions = 8;
		private const int PrimaryChestRight = 6;
		private const int PrimaryRightCoins = 20;
		private const int PrimaryChestCoins = 200;

		/// <summary>Question k asks k + k; its options are the sum and its two neighbours.</summary>
		private static void PrimaryQuestion(int k, game_c2s_answer_primary_question.response rsp)
		{
			rsp.next_question_id = k.ToString();
			rsp.next_question_title = "How much is " + k + " + " + k + "?";
			rsp.next_question_options = Enumerable.Range(0, 3).Select(i => new option_info { opt_index = i + 1, opt_str = (2 * k - 1 + i).ToString() }).ToList();
			rsp.next_right_selection = 2;
		}

		[Answers(GameProtocol.game_c2s_answer_primary_question.Tag)]
		private void AnswerPrimaryQuestion(game_c2s_answer_primary_question.request req, game_c2s_answer_primary_question.response rsp)
		{
			if (mRole == null || (req.question_id != 0 && req.question_id != mRole.primaryQuestion))
			{
				rsp.errno = ErrorCode.ERR_NOT_MEET_CONDITION;
				return;
			}
			if (req.question_id == 0)
			{
				mRole.primaryQuestion = 1;
				mRole.primaryAnswers = 0;
				mRole.primaryRight = 0;
			}
			else
			{
				rsp.is_correct = req.selection == 2;
				mRole.primaryAnswers++;
				if (rsp.is_correct)
				{
					mRole.primaryRight++;
					mRole.AddItem(Role.SilverCoin, PrimaryRightCoins);
					rsp.award_yinbi = PrimaryRightCoins;
				}
				mRole.primaryQuestion++;
			}
			rsp.errno = 0;
			rsp.question_type = PrimaryQuizType;
			rsp.right_answers = mRole.primaryRight;
			rsp.total_answers = mRole.primaryAnswers;
			rsp.week_right = mRole.primaryRight;
			rsp.max_question_count = PrimaryQuestions;
			rsp.is_get_chest = mRole.primaryChest ? 1 : 0;
			if (mRole.primaryQuestion <= PrimaryQuestions)
			{
				PrimaryQuestion(mRole.primaryQuestion, rsp);
			}
			else
			{
				rsp.next_question_id = "0";
				rsp.next_question_title = string.Empty;
				rsp.next_question_options = new List<option_info>();
			}
		}

		/// <summary>The chest of six right answers, once.</summary>
		[Answers(GameProtocol.game_c2s_get_question_chest.Tag)]
		private void GetQuestionChest(game_c2s_get_question_chest.request req, game_c2s_get_question_chest.response rsp)
		{
			if (mRole == null || mRole.primaryRight < PrimaryChestRight)
			{
				rsp.errno = ErrorCode.ERR_NOT_MATCH_CHEST;
				return;
			}
			if (mRole.primaryChest)
			{
				rsp.errno = ErrorCode.ERR_ALLREADY_GET_CHEST;
				return;
			}
			mRole.primaryChest = true;
			mRole.AddItem(Role.SilverCoin, PrimaryChestCoins);
			rsp.errno = 0;
		}
}
}
