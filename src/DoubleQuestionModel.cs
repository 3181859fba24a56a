/*
 * Holds the double quiz question, fed by two server messages. UpdateFromNet loads a new question
 * with its options, end time and progress, then updates and notifies. PublishFromNet reveals the
 * answer, the player's own selection and the progress, and marks the question answered.
 */
using System.Collections.Generic;
using GameS2CSprotoType;

public class DoubleQuestionModel : MarriageQuestionModel
{
    public List<string> args = new List<string>();

    public int correctCount;
    public int questionIndex;
    public int totalCount;

    public void UpdateFromNet(game_s2c_mate_question_info.request request)
    {
        if(request == null)
            return;

        questionId = (int)request.question_id;
        questionTxt = request.question_title;
        // Title args are replaced only when the message carries them; otherwise the previous ones
        // stay.
        if (request.HasTitle_args)
            args = request.title_args;
        SetDoubleOptions(request.question_options);
        SetFinishedTime(TimerService.GetRemaintimeByValidtime(request.question_end_time));

        correctCount = (int)request.cur_right;
        questionIndex = (int)request.cur_index;
        totalCount = (int)request.total_index;

        UpdateModel();
        NotifyDatumChange();
    }

    public void PublishFromNet(game_s2c_mate_question_answer.request request)
    {
        if(request == null)
            return;

        questionTxt = request.question_title;
        if (request.HasTitle_args)
            args = request.title_args;
        // Answer and selection are positions in the option list, found by opt_index. Indexes 3, 5
        // and 7 with right_opt 5 give 1, and no match gives -1.
        SetAnswerIdx(request.question_options.FindIndex(x => x.opt_index == request.right_opt));
        selectionIdx = request.question_options.FindIndex(x => x.opt_index == request.own_selection);
        SetDoubleOptions(request.question_options, true);
        state = State.answered;

        correctCount = (int)request.cur_right;
        questionIndex = (int)request.cur_index;
        totalCount = (int)request.total_index;

        NotifyDatumChange();
    }

    /// <summary>
    /// Splits the options into parallel lists of text and opt_index in message order; null or empty
    /// data passes two empty lists.
    /// </summary>
    void SetDoubleOptions(List<GameSprotoType.option_info> data, bool isAnswer = false)
    {
        var pureOption = new List<string>();
        var indexes = new List<int>();

        if (data != null && data.Count > 0)
        {
            for (int i = 0; i < data.Count; i++)
            {
                pureOption.Add(data[i].opt_str);
                indexes.Add((int)data[i].opt_index);
            }
        }

        SetOptions(pureOption, indexes, isAnswer);
    }
}
