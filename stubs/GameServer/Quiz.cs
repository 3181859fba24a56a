// Stand-in for the game's server: the county exam, a senior quiz of a few questions from the
// server's own question sheet. Joining puts the role at the first question; each answer is checked
// against the question's right option, scores ten when right, is told back with the right option and
// the role's score, and brings the next question; after the last one no question is left. The roles
// that answered rank by their scores (a score reached first ranks first); the top ten are told with
// each answer.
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
	}
}
