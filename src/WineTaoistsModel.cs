/*
 * Holds the wine-and-question event's summary: close time, participant count, experience bonus,
 * question progress, boss count and the current question. _UpdateFromNet and SetProperty overwrite
 * all seven values and notify views, while SetQuestion swaps the question without notifying.
 */
using GameS2CSprotoType;

public class WineTaoistsModel : ModelBase
{
    // Property
    public long closeTime               { get; private set; } //结束时间
    public int  joinCount               { get; private set; } //参加者人数
    public int  expRate                 { get; private set; } //经验加成

    public int  taoistsProgressCurr     { get; private set; }
    public int  taoistsProgressMax      { get; private set; }
    /// <summary>
    /// Progress of zero or less reads as not yet started.
    /// </summary>
    public bool taoistsNotOpen          { get { return taoistsProgressCurr <= 0; } }
    /// <summary>
    /// Over only when a question exists, progress has reached its maximum and that last question
    /// has timed out; e.g. 10/10 with the question still running is not over.
    /// </summary>
    public bool taoistsIsOvered         { get { return currQuestion != null && taoistsProgressCurr == taoistsProgressMax && currQuestion.overtime; } }
    public int  taoistsTimeRemaining    { get { return currQuestion != null ? currQuestion.timeRemaining : 0;} }

    public int  bossCurr                { get; private set; }
    public int  bossMax                 { get; private set; }

    public TaoistsQuestionModel currQuestion { get; private set; }
    public void SetQuestion(TaoistsQuestionModel value)
    {
        currQuestion = value;
    }
    public bool isValidTime { get { return TimerService.isValidTime(closeTime); } }
    
    public void SetProperty(long ct, int jc, int ep, int tpc, int tpm, int bc, int bm)
    {
        closeTime = ct; joinCount = jc; expRate = ep; taoistsProgressCurr = tpc; taoistsProgressMax = tpm; bossCurr = bc; bossMax = bm;
        NotifyDatumChange();
    }

    public void _UpdateFromNet(game_s2c_alcohol_update.request request)
    {
        if (request == null) return;
        closeTime             = request.close_time;
        joinCount             = (int)request.join_count;
        // The server rate is divided by 100 before it is stored.
        expRate               = (int)(request.exp_rate / 100);
        taoistsProgressCurr   = (int)request.cur_process;
        taoistsProgressMax    = (int)request.max_process;
        bossCurr              = (int)request.cur_boss_count;
        bossMax               = (int)request.max_boss_count;
        NotifyDatumChange();
    }
}
